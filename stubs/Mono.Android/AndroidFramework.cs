// Stand-in for the Java side of the Android framework: the state of the classes that the bindings,
// the example and the tests use (contexts, views and touch dispatch, drawables, interpolators) and, in
// place of an app's compiled resources, a small table of its theme and styles. No rendering, animation
// clock or window manager.
using System.Collections.Generic;
using System.Linq;
using java.lang;

namespace android.content
{
	public class Context : Object { }

	public class ContextWrapper : Context
	{
		public Context baseContext;

		[Jni ("<init>", "(Landroid/content/Context;)V")]
		public void init (Context context) => baseContext = context;
	}
}

namespace android.app
{
	public class Activity : android.content.Context { }
}

namespace android.os
{
	public static class Build
	{
		public static class VERSION
		{
			public const int SDK_INT = 19;
		}
	}
}

namespace android.content.res
{
	public class TypedArray : Object
	{
		internal object [] values;

		public bool hasValue (int index) => values [index] != null;
		public int getInt (int index, int defValue) => values [index] is int value ? value : defValue;
		public float getFloat (int index, float defValue) => values [index] is float value ? value : defValue;
		public bool getBoolean (int index, bool defValue) => values [index] is bool value ? value : defValue;
	}

	// In place of an app's compiled resources: its theme (style 0) and its styles, by attribute.
	public static class Styles
	{
		// Attributes of the theme and of the action bar style (android.R.attr).
		public const int ActionBarSize = 0x010102eb, ActionBarStyle = 0x010102ce, Background = 0x010100d4, TitleTextStyle = 0x0101012f;

		// Attributes of the SmoothProgressBar library.
		public const int SpbColor = 0x7f010000, SpbSectionsCount = 0x7f010001, SpbSeparatorLength = 0x7f010002, SpbStrokeWidth = 0x7f010003,
			SpbSpeed = 0x7f010004, SpbProgressiveStartSpeed = 0x7f010005, SpbProgressiveStopSpeed = 0x7f010006, SpbReversed = 0x7f010007,
			SpbMirrorMode = 0x7f010008, SpbUseGradients = 0x7f010009, SpbProgressiveStartActivated = 0x7f01000a;

		// The app's styles.
		public const int ActionBar = 0x7f0b0000, ActionBarTitle = 0x7f0b0001, ProgressBar = 0x7f0b0002;

		static readonly Dictionary<int, Dictionary<int, object>> styles = new Dictionary<int, Dictionary<int, object>> {
			[0] = new Dictionary<int, object> { [ActionBarSize] = 96, [ActionBarStyle] = ActionBar },
			[ActionBar] = new Dictionary<int, object> { [Background] = unchecked ((int) 0xff222222), [TitleTextStyle] = ActionBarTitle },
			[ActionBarTitle] = new Dictionary<int, object> (),
			[ProgressBar] = new Dictionary<int, object> {
				[SpbColor] = unchecked ((int) 0xffff8800), [SpbSectionsCount] = 6, [SpbSeparatorLength] = 8, [SpbStrokeWidth] = 6f,
				[SpbSpeed] = 1.5f, [SpbReversed] = true, [SpbMirrorMode] = true,
			},
		};

		// The values of the given attributes in a style (0: the theme); an unknown style is refused.
		public static TypedArray obtainStyledAttributes (int style, int [] attrs)
		{
			if (!styles.TryGetValue (style, out var values))
				throw new Java.Lang.IllegalArgumentException ("No style with id 0x" + style.ToString ("x"));
			return new TypedArray { values = attrs.Select (attr => values.TryGetValue (attr, out object value) ? value : null).ToArray () };
		}
	}
}

namespace android.graphics.drawable
{
	public class Drawable : Object { }

	public class ColorDrawable : Drawable
	{
		public int color;

		[Jni ("<init>", "(I)V")]
		public void init (int color) => this.color = color;
	}
}

namespace android.view.animation
{
	public interface Interpolator { }

	public class LinearInterpolator : Object, Interpolator { }

	public class AccelerateInterpolator : Object, Interpolator { }
}

namespace android.animation
{
	public class AnimatorListenerAdapter : Object { }
}

namespace android.util
{
	public interface AttributeSet { }
}

namespace android.view
{
	public class View : Object
	{
		public const int VISIBLE = 0, GONE = 8;

		public android.content.Context context;
		public int id = -1, left, top, right, bottom, scrollY, visibility;
		public android.graphics.drawable.Drawable background;
		public ViewGroup parent;

		[Jni ("<init>", "(Landroid/content/Context;)V")]
		public void init (android.content.Context context) => this.context = context;

		public int getHeight () => bottom - top;

		public void layout (int l, int t, int r, int b)
		{
			left = l;
			top = t;
			right = r;
			bottom = b;
		}

		public virtual View findViewById (int id) => this.id == id ? this : null;

		public virtual bool dispatchTouchEvent (MotionEvent ev) => false;
	}

	public class ViewGroup : View
	{
		public readonly List<View> children = new List<View> ();
		View touchTarget;

		public void addView (View child)
		{
			children.Add (child);
			child.parent = this;
		}

		public void removeViewAt (int index)
		{
			children [index].parent = null;
			children.RemoveAt (index);
		}

		public override View findViewById (int id) => base.findViewById (id) ?? children.Select (c => c.findViewById (id)).FirstOrDefault (v => v != null);

		// The child under the touch that starts a gesture gets the whole gesture, in its own coordinates.
		public override bool dispatchTouchEvent (MotionEvent ev)
		{
			if (ev.action == MotionEvent.ACTION_DOWN)
				touchTarget = children.LastOrDefault (c => c.left <= ev.x && ev.x < c.right && c.top <= ev.y && ev.y < c.bottom);
			View target = touchTarget;
			if (target == null)
				return false;
			ev.x -= target.left;
			ev.y -= target.top;
			try {
				return target.dispatchTouchEvent (ev);
			} finally {
				ev.x += target.left;
				ev.y += target.top;
			}
		}
	}

	public class MotionEvent : Object
	{
		public const int ACTION_DOWN = 0, ACTION_UP = 1, ACTION_MOVE = 2, ACTION_CANCEL = 3;

		public int action;
		public float x, y;
	}
}

namespace android.widget
{
	public class FrameLayout : android.view.ViewGroup { }

	public class TextView : android.view.View
	{
		public string text;
		public int textAppearance;
	}

	public class ProgressBar : android.view.View
	{
		public android.graphics.drawable.Drawable indeterminateDrawable;
	}

	public class ScrollView : FrameLayout { }

	public class AbsListView : android.view.ViewGroup
	{
		public int firstVisiblePosition;
	}

	public class ListView : AbsListView { }
}

namespace android.webkit
{
	public class WebView : android.view.View { }
}
