// Stand-in for Mono.Android's Android.* types that the bindings, the example and the tests use: thin
// managed peers whose members read and change the Java-side objects (AndroidFramework.cs).
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("()V");
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ContextWrapper (Context @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(Landroid/content/Context;)V", new JValue (@base));
		}
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public sealed class TypedArray : Java.Lang.Object
	{
		internal TypedArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int GetInt (int index, int defValue) => ((android.content.res.TypedArray) Target).getInt (index, defValue);
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		protected ColorDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ColorDrawable (int color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(I)V", new JValue (color));
		}
	}
}

namespace Android.Animation
{
	[Register ("android/animation/AnimatorListenerAdapter", DoNotGenerateAcw = true)]
	public class AnimatorListenerAdapter : Java.Lang.Object
	{
		protected AnimatorListenerAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet")]
	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator")]
	public interface IInterpolator : IJavaObject { }

	[Register ("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
	public class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		protected LinearInterpolator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public LinearInterpolator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("()V");
		}
	}
}

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	/// <summary>
	/// Only four actions, unlike Mono.Android's MotionEventActions, which also has outside, pointer
	/// and hover actions among others.
	/// </summary>
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	public enum MetaState { None = 0 }

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public View (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(Landroid/content/Context;)V", new JValue (context));
		}

		android.view.View J => (android.view.View) Target;

		public Context Context => JavaVM.Peer<Context> (J.context);

		public int Id { get => J.id; set => J.id = value; }

		public int Top => J.top;
		public int Height => J.getHeight ();

		/// <summary>
		/// This only stores the four bounds, with no onLayout call, layout listeners or
		/// invalidation as Android's View.layout has.
		/// </summary>
		public void Layout (int l, int t, int r, int b) => J.layout (l, t, r, b);

		public int ScrollY { get => J.scrollY; set => J.scrollY = value; }

		public ViewStates Visibility { get => (ViewStates) J.visibility; set => J.visibility = (int) value; }

		public Drawable Background => JavaVM.Peer<Drawable> (J.background);

		public bool DispatchTouchEvent (MotionEvent e) => J.dispatchTouchEvent ((android.view.MotionEvent) JavaVM.Target (e));
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected ViewGroup (Context context) : base (context) { }

		android.view.ViewGroup J => (android.view.ViewGroup) Target;

		public int ChildCount => J.children.Count;

		public View GetChildAt (int index) => JavaVM.Peer<View> (J.children [index]);

		public void AddView (View child) => J.addView ((android.view.View) JavaVM.Target (child));
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// downTime, eventTime and metaState are dropped here, while Android's MotionEvent.obtain
		/// keeps them in the event.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaState metaState) =>
			JavaVM.Peer<MotionEvent> (new android.view.MotionEvent { action = (int) action, x = x, y = y });
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup
	{
		protected FrameLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public FrameLayout (Context context) : base (context) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View
	{
		protected TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public TextView (Context context) : base (context) { }

		/// <summary>
		/// It is read-only here, while Mono.Android's TextView.Text can also be set.
		/// </summary>
		public string Text => ((android.widget.TextView) Target).text;
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : Android.Views.View
	{
		protected ProgressBar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ProgressBar (Context context) : base (context) { }

		public Drawable IndeterminateDrawable => JavaVM.Peer<Drawable> (((android.widget.ProgressBar) Target).indeterminateDrawable);
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : FrameLayout
	{
		protected ScrollView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ScrollView (Context context) : base (context) { }
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : Android.Views.ViewGroup
	{
		protected AbsListView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected AbsListView (Context context) : base (context) { }

		public void SetSelection (int position) => ((android.widget.AbsListView) Target).firstVisiblePosition = position;
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AbsListView
	{
		protected ListView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ListView (Context context) : base (context) { }
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Android.Views.View
	{
		protected WebView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public WebView (Context context) : base (context) { }
	}
}
