// Replacement of the Java progress bar library that SmoothProgressBar binds (fr.castorflex.android.smoothprogressbar),
// written from the binding's names and signatures: the bar, its drawable with the settings it checks,
// the progressive start and stop, and the app's callbacks. Nothing is drawn: there is no animation
// clock, so a progressive stop ends at once.
using android.content;
using android.content.res;
using android.graphics.drawable;
using android.view.animation;
using android.widget;
using java.lang;

namespace fr.castorflex.android.smoothprogressbar
{
	public class SmoothProgressBar : ProgressBar
	{
		const string Init = "(Landroid/content/Context;Landroid/util/AttributeSet;";

		static readonly int [] styleAttrs = {
			Styles.SpbColor, Styles.SpbSectionsCount, Styles.SpbSeparatorLength, Styles.SpbStrokeWidth, Styles.SpbSpeed, Styles.SpbProgressiveStartSpeed,
			Styles.SpbProgressiveStopSpeed, Styles.SpbReversed, Styles.SpbMirrorMode, Styles.SpbUseGradients, Styles.SpbProgressiveStartActivated,
		};

		[Jni ("<init>", "(Landroid/content/Context;)V")]
		public new void init (Context context) => init (context, null, 0);

		[Jni ("<init>", Init + ")V")]
		public void init (Context context, object attrs) => init (context, attrs, 0);

		// The attribute set may be null; a style other than 0 is applied through a virtual applyStyle call.
		[Jni ("<init>", Init + "I)V")]
		public void init (Context context, object attrs, int defStyle)
		{
			// attrs is never read in this stub, unlike the library's constructor, which reads the
			// bar's XML attributes from it.
			base.init (context);
			indeterminateDrawable = new SmoothProgressDrawable ();
			if (defStyle != 0)
				call (this, "applyStyle", "(I)V", defStyle);
		}

		SmoothProgressDrawable drawable => (SmoothProgressDrawable) indeterminateDrawable;

		[Jni ("applyStyle", "(I)V")]
		public void applyStyle (int styleRes)
		{
			TypedArray a = Styles.obtainStyledAttributes (styleRes, styleAttrs);
			SmoothProgressDrawable d = drawable;
			if (a.hasValue (0))
				d.setColor (a.getInt (0, 0));
			d.setSectionsCount (a.getInt (1, d.sectionsCount));
			d.setSeparatorLength (a.getInt (2, d.separatorLength));
			d.setStrokeWidth (a.getFloat (3, d.strokeWidth));
			d.setSpeed (a.getFloat (4, d.speed));
			d.setProgressiveStartSpeed (a.getFloat (5, d.progressiveStartSpeed));
			d.setProgressiveStopSpeed (a.getFloat (6, d.progressiveStopSpeed));
			d.reversed = a.getBoolean (7, d.reversed);
			d.mirrorMode = a.getBoolean (8, d.mirrorMode);
			d.useGradients = a.getBoolean (9, d.useGradients);
			d.progressiveStartActivated = a.getBoolean (10, d.progressiveStartActivated);
		}

		[Jni ("progressiveStart", "()V")]
		public void progressiveStart () => drawable.progressiveStart ();

		[Jni ("progressiveStop", "()V")]
		public void progressiveStop () => drawable.progressiveStop ();

		[Jni ("setProgressiveStartActivated", "(Z)V")]
		public void setProgressiveStartActivated (bool value) => drawable.progressiveStartActivated = value;

		[Jni ("setSmoothProgressDrawableBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V")]
		public void setSmoothProgressDrawableBackgroundDrawable (Drawable value) => drawable.backgroundDrawable = value;

		[Jni ("setSmoothProgressDrawableCallbacks", "(Lfr/castorflex/android/smoothprogressbar/SmoothProgressDrawable$Callbacks;)V")]
		public void setSmoothProgressDrawableCallbacks (object value) => drawable.callbacks = value;

		[Jni ("setSmoothProgressDrawableColor", "(I)V")]
		public void setSmoothProgressDrawableColor (int value) => drawable.setColor (value);

		[Jni ("setSmoothProgressDrawableColors", "([I)V")]
		public void setSmoothProgressDrawableColors (int [] value) => drawable.setColors (value);

		[Jni ("setSmoothProgressDrawableInterpolator", "(Landroid/view/animation/Interpolator;)V")]
		public void setSmoothProgressDrawableInterpolator (object value) => drawable.interpolator = value ?? throw new Java.Lang.IllegalArgumentException ("Interpolator cannot be null");

		[Jni ("setSmoothProgressDrawableMirrorMode", "(Z)V")]
		public void setSmoothProgressDrawableMirrorMode (bool value) => drawable.mirrorMode = value;

		[Jni ("setSmoothProgressDrawableProgressiveStartSpeed", "(F)V")]
		public void setSmoothProgressDrawableProgressiveStartSpeed (float value) => drawable.setProgressiveStartSpeed (value);

		[Jni ("setSmoothProgressDrawableProgressiveStopSpeed", "(F)V")]
		public void setSmoothProgressDrawableProgressiveStopSpeed (float value) => drawable.setProgressiveStopSpeed (value);

		[Jni ("setSmoothProgressDrawableReversed", "(Z)V")]
		public void setSmoothProgressDrawableReversed (bool value) => drawable.reversed = value;

		[Jni ("setSmoothProgressDrawableSectionsCount", "(I)V")]
		public void setSmoothProgressDrawableSectionsCount (int value) => drawable.setSectionsCount (value);

		[Jni ("setSmoothProgressDrawableSeparatorLength", "(I)V")]
		public void setSmoothProgressDrawableSeparatorLength (int value) => drawable.setSeparatorLength (value);

		[Jni ("setSmoothProgressDrawableSpeed", "(F)V")]
		public void setSmoothProgressDrawableSpeed (float value) => drawable.setSpeed (value);

		[Jni ("setSmoothProgressDrawableStrokeWidth", "(F)V")]
		public void setSmoothProgressDrawableStrokeWidth (float value) => drawable.setStrokeWidth (value);

		[Jni ("setSmoothProgressDrawableUseGradients", "(Z)V")]
		public void setSmoothProgressDrawableUseGradients (bool value) => drawable.useGradients = value;
	}

	public class SmoothProgressDrawable : Drawable
	{
		public interface Callbacks { }

		public int [] colors = { unchecked ((int) 0xff33b5e5) };
		public object interpolator = new AccelerateInterpolator ();
		public int sectionsCount = 4, separatorLength = 4;
		public float strokeWidth = 4, speed = 1, progressiveStartSpeed = 1, progressiveStopSpeed = 1;
		public bool reversed, mirrorMode, useGradients, progressiveStartActivated;
		public Drawable backgroundDrawable;
		public object callbacks;

		// Running, and whether its sections are still appearing one by one after a progressive start.
		public bool running, appearing;

		public void setColor (int color) => setColors (new [] { color });

		public void setColors (int [] colors)
		{
			if (colors == null || colors.Length == 0)
				throw new Java.Lang.IllegalArgumentException ("Colors cannot be null or empty");
			this.colors = (int []) colors.Clone ();
		}

		public void setSectionsCount (int count) => sectionsCount = count > 0 ? count : throw new Java.Lang.IllegalArgumentException ("SectionsCount must be > 0");

		public void setSeparatorLength (int length) => separatorLength = length >= 0 ? length : throw new Java.Lang.IllegalArgumentException ("SeparatorLength must be >= 0");

		public void setStrokeWidth (float width) => strokeWidth = NotNegative (width, "Width");

		public void setSpeed (float speed) => this.speed = NotNegative (speed, "Speed");

		public void setProgressiveStartSpeed (float speed) => progressiveStartSpeed = NotNegative (speed, "SpeedProgressiveStart");

		public void setProgressiveStopSpeed (float speed) => progressiveStopSpeed = NotNegative (speed, "SpeedProgressiveStop");

		static float NotNegative (float value, string name) => value >= 0 ? value : throw new Java.Lang.IllegalArgumentException (name + " must be >= 0");

		public void progressiveStart ()
		{
			running = true;
			appearing = progressiveStartActivated;
			if (callbacks != null)
				call (callbacks, "onStart", "()V");
		}

		public void progressiveStop ()
		{
			if (!running)
				return;
			running = appearing = false;
			if (callbacks != null)
				call (callbacks, "onStop", "()V");
		}
	}
}
