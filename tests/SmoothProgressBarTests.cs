/*
 * Checks the bound SmoothProgressBar against the Java-side drawable it creates. Each test builds a
 * bar on the shared activity, drives it through the managed API and reads the drawable's fields
 * through Shadow to see what reached Java. A managed subclass and a callback object cover calls in
 * the other direction, from Java into .NET overrides.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Views.Animations;
using Pelvedor.External.SmoothProgressBar;
using Xunit;
using JavaDrawable = fr.castorflex.android.smoothprogressbar.SmoothProgressDrawable;
using Styles = android.content.res.Styles;

public class SmoothProgressBarTests
{
	static readonly Activity activity = new Activity ();

	/// <summary>
	/// Reads the Java-side drawable behind the bar's indeterminate drawable.
	/// </summary>
	static JavaDrawable DrawableOf (SmoothProgressBar bar) => Shadow.Of<JavaDrawable> (bar.IndeterminateDrawable);

	/// <summary>
	/// Records start and stop in the order Java calls them.
	/// </summary>
	class Callbacks : Java.Lang.Object, SmoothProgressDrawable.ICallbacks
	{
		public readonly List<string> Heard = new List<string> ();
		public void OnStart () => Heard.Add ("start");
		public void OnStop () => Heard.Add ("stop");
	}

	/// <summary>
	/// Records each style its ApplyStyle receives, including the one the base constructor applies,
	/// then forwards it to Java.
	/// </summary>
	class StyledBar : SmoothProgressBar
	{
		public readonly List<int> Styles = new List<int> ();
		public StyledBar (int style) : base (activity, null, style) { }

		public override void ApplyStyle (int p0)
		{
			Styles.Add (p0);
			base.ApplyStyle (p0);
		}
	}

	[Fact]
	public void EachConstructorMakesABarWithASmoothProgressDrawable ()
	{
		var bars = new [] { new SmoothProgressBar (activity), new SmoothProgressBar (activity, null), new SmoothProgressBar (activity, null, Styles.ProgressBar) };

		Assert.All (bars, bar => Assert.IsType<SmoothProgressDrawable> (bar.IndeterminateDrawable));
		// The two-argument bar keeps the default of 4 sections; the style given to the third
		// constructor sets 6.
		Assert.Equal (4, DrawableOf (bars [1]).sectionsCount);
		Assert.Equal (6, DrawableOf (bars [2]).sectionsCount);
	}

	[Fact]
	public void SubclassOverrideHearsTheConstructorsStyleAndItsBaseCallReachesJava ()
	{
		var bar = new StyledBar (Styles.ProgressBar);

		// The constructor's style reaches the override exactly once, and the later speed setter
		// reaches the same drawable.
		Assert.Equal (new [] { Styles.ProgressBar }, bar.Styles);
		Assert.Equal (6, DrawableOf (bar).sectionsCount);
		bar.SetSmoothProgressDrawableSpeed (3f);
		Assert.Equal (3f, DrawableOf (bar).speed);
	}

	[Fact]
	public void SettersChangeTheDrawable ()
	{
		var bar = new SmoothProgressBar (activity);
		var colors = new [] { 1, 2, 3 };
		var interpolator = new LinearInterpolator ();
		var background = new Android.Graphics.Drawables.ColorDrawable (5);
		var callbacks = new Callbacks ();

		bar.SetSmoothProgressDrawableColors (colors);
		// Changing the array after the call leaves the drawable's colors at 1, 2, 3, so the colors
		// were copied.
		colors [0] = 9;
		bar.SetSmoothProgressDrawableSectionsCount (7);
		bar.SetSmoothProgressDrawableSeparatorLength (0);
		bar.SetSmoothProgressDrawableStrokeWidth (2.5f);
		// Zero is accepted for speed and separator length; only negative values are refused.
		bar.SetSmoothProgressDrawableSpeed (0f);
		bar.SetSmoothProgressDrawableProgressiveStartSpeed (2f);
		bar.SetSmoothProgressDrawableProgressiveStopSpeed (4f);
		bar.SetSmoothProgressDrawableReversed (true);
		bar.SetSmoothProgressDrawableMirrorMode (true);
		bar.SetSmoothProgressDrawableUseGradients (true);
		bar.SetSmoothProgressDrawableInterpolator (interpolator);
		bar.SetSmoothProgressDrawableBackgroundDrawable (background);
		bar.SetSmoothProgressDrawableCallbacks (callbacks);

		JavaDrawable d = DrawableOf (bar);
		Assert.Equal (new [] { 1, 2, 3 }, d.colors);
		Assert.Equal ((7, 0, 2.5f, 0f, 2f, 4f), (d.sectionsCount, d.separatorLength, d.strokeWidth, d.speed, d.progressiveStartSpeed, d.progressiveStopSpeed));
		Assert.True (d.reversed && d.mirrorMode && d.useGradients);
		// Object settings arrive as the Java-side objects behind each managed peer.
		Assert.Same (Shadow.Of<object> (interpolator), d.interpolator);
		Assert.Same (Shadow.Of<object> (background), d.backgroundDrawable);
		Assert.Same (Shadow.Of<object> (callbacks), d.callbacks);
		// A single color replaces the whole array.
		bar.SetSmoothProgressDrawableColor (8);
		Assert.Equal (new [] { 8 }, d.colors);
	}

	[Fact]
	public void ValuesTheDrawableCannotUseAndUnknownStylesAreRefused ()
	{
		var bar = new SmoothProgressBar (activity);

		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableColors (new int [0]));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableColors (null));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableSectionsCount (0));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableSeparatorLength (-1));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableStrokeWidth (-1f));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableSpeed (-0.5f));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableProgressiveStartSpeed (-1f));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableProgressiveStopSpeed (-1f));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.SetSmoothProgressDrawableInterpolator (null));
		// An unknown style id throws instead of being ignored.
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => bar.ApplyStyle (0x7f0b0fff));
		// Each refused call leaves the drawable as it was: one color, 4 sections, stroke width 4
		// and speed 1.
		Assert.Equal ((1, 4, 4f, 1f), (DrawableOf (bar).colors.Length, DrawableOf (bar).sectionsCount, DrawableOf (bar).strokeWidth, DrawableOf (bar).speed));
	}

	[Fact]
	public void ApplyStyleSetsTheStylesValues ()
	{
		var bar = new SmoothProgressBar (activity);

		bar.ApplyStyle (Styles.ProgressBar);

		JavaDrawable d = DrawableOf (bar);
		Assert.Equal (new [] { unchecked ((int) 0xffff8800) }, d.colors);
		Assert.Equal ((6, 8, 6f, 1.5f, true, true), (d.sectionsCount, d.separatorLength, d.strokeWidth, d.speed, d.reversed, d.mirrorMode));
		Assert.Equal ((1f, false), (d.progressiveStopSpeed, d.useGradients));
	}

	[Fact]
	public void ProgressiveStartAndStopRunTheDrawableAndTellTheCallbacks ()
	{
		var bar = new SmoothProgressBar (activity);
		var callbacks = new Callbacks ();
		bar.SetSmoothProgressDrawableCallbacks (callbacks);
		JavaDrawable d = DrawableOf (bar);

		// A stop before any start tells the callbacks nothing.
		bar.ProgressiveStop ();
		Assert.Empty (callbacks.Heard);
		bar.ProgressiveStart ();
		Assert.True (d.running);
		// Without progressive start activated, a start runs at once instead of appearing; after
		// activation it appears.
		Assert.False (d.appearing);
		bar.ProgressiveStop ();
		Assert.False (d.running);
		bar.SetProgressiveStartActivated (true);
		bar.ProgressiveStart ();
		Assert.True (d.appearing);
		// Heard holds one start for each ProgressiveStart and one stop for the stop that followed
		// a start.
		Assert.Equal (new [] { "start", "stop", "start" }, callbacks.Heard);
	}
}
