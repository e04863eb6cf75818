// Replacement of the Java pull-to-refresh library that PullToRefresh binds
// (uk.co.senab.actionbarpulltorefresh.library), written from the bindings' names, signatures and
// comments: the setup wizard, the options, the header and its transformer, the view delegates, and
// the pull logic that the layout's touch events drive.
using System.Collections.Generic;
using System.Linq;
using android.app;
using android.content;
using android.content.res;
using android.graphics.drawable;
using android.view;
using android.widget;
using fr.castorflex.android.smoothprogressbar;
using java.lang;
using uk.co.senab.actionbarpulltorefresh.library.viewdelegates;

namespace uk.co.senab.actionbarpulltorefresh.library
{
	public sealed class BuildConfig : Object
	{
		[Jni ("DEBUG", "Z")]
		public static bool DEBUG = true;
	}

	public interface EnvironmentDelegate { }

	public class ActionBarPullToRefresh : Object
	{
		[Jni ("from", "(Landroid/app/Activity;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;")]
		public static SetupWizard from (Activity activity) => new SetupWizard { activity = activity };

		public sealed class SetupWizard : Object
		{
			const string Wizard = "Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;";

			internal Activity activity;
			Options options = new Options ();
			object refreshListener;
			object [] views;
			int [] ids;
			ViewGroup insertInto;
			readonly List<(Class, object)> delegates = new List<(Class, object)> ();

			[Jni ("allChildrenArePullable", "()" + Wizard)]
			public SetupWizard allChildrenArePullable ()
			{
				views = null;
				ids = null;
				return this;
			}

			[Jni ("theseChildrenArePullable", "([Landroid/view/View;)" + Wizard)]
			public SetupWizard theseChildrenArePullable (object [] views)
			{
				this.views = (object []) views.Clone ();
				ids = null;
				return this;
			}

			[Jni ("theseChildrenArePullable", "([I)" + Wizard)]
			public SetupWizard theseChildrenArePullable (int [] ids)
			{
				this.ids = (int []) ids.Clone ();
				views = null;
				return this;
			}

			[Jni ("insertLayoutInto", "(Landroid/view/ViewGroup;)" + Wizard)]
			public SetupWizard insertLayoutInto (ViewGroup group)
			{
				insertInto = group;
				return this;
			}

			[Jni ("listener", "(Luk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListener;)" + Wizard)]
			public SetupWizard listener (object listener)
			{
				refreshListener = listener;
				return this;
			}

			[Jni ("options", "(Luk/co/senab/actionbarpulltorefresh/library/Options;)" + Wizard)]
			public SetupWizard setOptions (Options options)
			{
				this.options = options;
				return this;
			}

			[Jni ("useViewDelegate", "(Ljava/lang/Class;Luk/co/senab/actionbarpulltorefresh/library/viewdelegates/ViewDelegate;)" + Wizard)]
			public SetupWizard useViewDelegate (Class viewClass, object viewDelegate)
			{
				delegates.Add ((viewClass, viewDelegate));
				return this;
			}

			// Pullable are the views given, the views with the ids given, or else all the layout's children.
			[Jni ("setup", "(Luk/co/senab/actionbarpulltorefresh/library/PullToRefreshLayout;)V")]
			public void setup (PullToRefreshLayout layout)
			{
				if (insertInto != null) {
					while (insertInto.children.Count > 0) {
						View child = insertInto.children [0];
						insertInto.removeViewAt (0);
						layout.addView (child);
					}
					insertInto.addView (layout);
				}
				IEnumerable<View> pullable = ids != null ? ids.Select (layout.findViewById) : views?.Cast<View> () ?? layout.children;
				layout.attacher = new PullToRefreshAttacher (activity, layout, options, refreshListener, delegates, pullable.Where (v => v != null).ToList ());
			}
		}
	}

	public sealed class Options : Object
	{
		internal object environmentDelegate, headerViewListener;
		internal HeaderTransformer headerTransformer;

		public sealed class Builder : Object
		{
			const string Self = "Luk/co/senab/actionbarpulltorefresh/library/Options$Builder;";

			readonly Options options = new Options ();

			[Jni ("environmentDelegate", "(Luk/co/senab/actionbarpulltorefresh/library/EnvironmentDelegate;)" + Self)]
			public Builder environmentDelegate (object value)
			{
				options.environmentDelegate = value;
				return this;
			}

			[Jni ("headerTransformer", "(Luk/co/senab/actionbarpulltorefresh/library/HeaderTransformer;)" + Self)]
			public Builder headerTransformer (HeaderTransformer value)
			{
				options.headerTransformer = value;
				return this;
			}

			[Jni ("headerViewListener", "(Luk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener;)" + Self)]
			public Builder headerViewListener (object value)
			{
				options.headerViewListener = value;
				return this;
			}

			[Jni ("build", "()Luk/co/senab/actionbarpulltorefresh/library/Options;")]
			public Options build () => (Options) options.MemberwiseClone ();
		}
	}

	public class PullToRefreshLayout : FrameLayout
	{
		internal PullToRefreshAttacher attacher;

		public override bool dispatchTouchEvent (MotionEvent ev) => (attacher != null && attacher.onTouchEvent (this, ev)) || base.dispatchTouchEvent (ev);
	}

	// Tells the header how far the user has pulled: it shows the stage of the pull to the user.
	public abstract class HeaderTransformer : Object
	{
		[Jni ("showHeaderView", "()Z")]
		public abstract bool showHeaderView ();

		[Jni ("hideHeaderView", "()Z")]
		public abstract bool hideHeaderView ();

		internal abstract void onViewCreated (Activity activity, View headerView);
		internal abstract void onReset ();
		internal abstract void onPulled ();
		internal abstract void onReleaseToRefresh ();
		internal abstract void onRefreshStarted ();
	}

	public class DefaultHeaderTransformer : HeaderTransformer
	{
		public const int PROGRESS_BAR_STYLE_INSIDE = 0, PROGRESS_BAR_STYLE_OUTSIDE = 1;
		const string WithContext = "(Landroid/content/Context;)";

		public View headerView;
		public TextView headerText;
		public SmoothProgressBar headerProgressBar;
		string pullText = "Pull to refresh", releaseText = "Release to refresh", refreshingText = "Loading…";
		int progressBarColor = unchecked ((int) 0xff33b5e5), progressBarHeight = 8, progressBarStyle = PROGRESS_BAR_STYLE_OUTSIDE;

		// The header's height, background and text style come from the (overridable) action bar getters.
		internal override void onViewCreated (Activity activity, View view)
		{
			if ((int) call (this, "getMinimumApiLevel", "()I") > android.os.Build.VERSION.SDK_INT)
				throw new Java.Lang.IllegalStateException ("This HeaderTransformer needs a higher API level than " + android.os.Build.VERSION.SDK_INT);
			var header = (ViewGroup) view;
			headerView = header;
			headerText = header.children.OfType<TextView> ().First ();
			headerProgressBar = header.children.OfType<SmoothProgressBar> ().First ();
			Context context = view.context;
			view.layout (view.left, view.top, view.right, view.top + (int) call (this, "getActionBarSize", WithContext + "I", context));
			view.background = (Drawable) call (this, "getActionBarBackground", WithContext + "Landroid/graphics/drawable/Drawable;", context);
			headerText.textAppearance = (int) call (this, "getActionBarTitleStyle", WithContext + "I", context);
			onReset ();
			applyProgressBarSettings ();
		}

		void applyProgressBarSettings ()
		{
			if (headerView == null)
				return;
			headerProgressBar.setSmoothProgressDrawableColor (progressBarColor);
			int top = progressBarStyle == PROGRESS_BAR_STYLE_INSIDE ? headerView.getHeight () - progressBarHeight : headerView.getHeight ();
			headerProgressBar.layout (0, top, headerView.right - headerView.left, top + progressBarHeight);
		}

		internal override void onReset ()
		{
			headerText.text = pullText;
			headerProgressBar.progressiveStop ();
		}

		internal override void onPulled () => headerText.text = pullText;

		internal override void onReleaseToRefresh () => headerText.text = releaseText;

		internal override void onRefreshStarted ()
		{
			headerText.text = refreshingText;
			headerProgressBar.progressiveStart ();
		}

		[Jni ("getHeaderView", "()Landroid/view/View;")]
		public View getHeaderView () => headerView;

		[Jni ("getMinimumApiLevel", "()I")]
		public int getMinimumApiLevel () => 14;

		/// <summary>
		/// The context argument is ignored in this stub, as it is in obtainStyledAttrsFromThemeAttr
		/// below; the library resolves both through the context's theme.
		/// </summary>
		[Jni ("getActionBarSize", WithContext + "I")]
		public int getActionBarSize (Context context) => Styles.obtainStyledAttributes (0, new [] { Styles.ActionBarSize }).getInt (0, 0);

		[Jni ("getActionBarBackground", WithContext + "Landroid/graphics/drawable/Drawable;")]
		public Drawable getActionBarBackground (Context context) =>
			new ColorDrawable { color = obtainStyledAttrsFromThemeAttr (context, Styles.ActionBarStyle, new [] { Styles.Background }).getInt (0, 0) };

		[Jni ("getActionBarTitleStyle", WithContext + "I")]
		public int getActionBarTitleStyle (Context context) => obtainStyledAttrsFromThemeAttr (context, Styles.ActionBarStyle, new [] { Styles.TitleTextStyle }).getInt (0, 0);

		// The attributes' values in the style that the theme attribute names.
		[Jni ("obtainStyledAttrsFromThemeAttr", "(Landroid/content/Context;I[I)Landroid/content/res/TypedArray;")]
		public static TypedArray obtainStyledAttrsFromThemeAttr (Context context, int themeAttr, int [] attrs) =>
			Styles.obtainStyledAttributes (Styles.obtainStyledAttributes (0, new [] { themeAttr }).getInt (0, 0), attrs);

		[Jni ("showHeaderView", "()Z")]
		public override bool showHeaderView () => setHeaderVisibility (View.VISIBLE);

		[Jni ("hideHeaderView", "()Z")]
		public override bool hideHeaderView () => setHeaderVisibility (View.GONE);

		bool setHeaderVisibility (int visibility)
		{
			if (headerView == null || headerView.visibility == visibility)
				return false;
			headerView.visibility = visibility;
			return true;
		}

		[Jni ("setProgressBarColor", "(I)V")]
		public void setProgressBarColor (int color)
		{
			progressBarColor = color;
			applyProgressBarSettings ();
		}

		[Jni ("setProgressBarHeight", "(I)V")]
		public void setProgressBarHeight (int height)
		{
			progressBarHeight = height;
			applyProgressBarSettings ();
		}

		[Jni ("setProgressBarStyle", "(I)V")]
		public void setProgressBarStyle (int style)
		{
			progressBarStyle = style;
			applyProgressBarSettings ();
		}

		[Jni ("setPullText", "(Ljava/lang/CharSequence;)V")]
		public void setPullText (string text) => pullText = text;

		[Jni ("setReleaseText", "(Ljava/lang/CharSequence;)V")]
		public void setReleaseText (string text) => releaseText = text;

		[Jni ("setRefreshingText", "(Ljava/lang/CharSequence;)V")]
		public void setRefreshingText (string text) => refreshingText = text;
	}

	// Joins a layout's pullable views, their view delegates, the header and the app's listeners.
	public class PullToRefreshAttacher : Object
	{
		const int STATE_VISIBLE = 0, STATE_HIDDEN = 2;

		readonly object refreshListener, headerViewListener;
		readonly List<(Class viewClass, object viewDelegate)> delegates;
		readonly List<View> pullable;
		readonly (System.Func<object []> supported, object viewDelegate) [] builtIn = {
			(() => AbsListViewDelegate.SUPPORTED_VIEW_CLASSES, new AbsListViewDelegate ()),
			(() => ScrollYDelegate.SUPPORTED_VIEW_CLASSES, new ScrollYDelegate ()),
			(() => WebViewDelegate.SUPPORTED_VIEW_CLASSES, new WebViewDelegate ()),
		};
		public readonly HeaderTransformer headerTransformer;
		public readonly View headerView;
		View pulledView;
		float downY;
		bool tracking, pulling, releaseToRefresh;
		public bool refreshing;

		// The header is made with the context that the app's environment delegate gives, else the activity's.
		internal PullToRefreshAttacher (Activity activity, PullToRefreshLayout layout, Options options, object refreshListener,
			List<(Class, object)> delegates, List<View> pullable)
		{
			this.refreshListener = refreshListener;
			headerViewListener = options.headerViewListener;
			this.delegates = delegates.ToList ();
			this.pullable = pullable;
			headerTransformer = options.headerTransformer ?? new DefaultHeaderTransformer ();
			Context context = options.environmentDelegate == null ? activity
				: (Context) call (options.environmentDelegate, "getContextForInflater", "(Landroid/app/Activity;)Landroid/content/Context;", activity);
			var header = new FrameLayout { visibility = View.GONE };
			header.init (context);
			var text = new TextView ();
			text.init (context);
			header.addView (text);
			var bar = new SmoothProgressBar ();
			bar.init (context);
			header.addView (bar);
			header.layout (0, 0, layout.right - layout.left, 0);
			headerTransformer.onViewCreated (activity, header);
			headerView = header;
		}

		// A pull starts on a pullable view that is ready for it, and refreshes once released past the
		// header's height.
		internal bool onTouchEvent (PullToRefreshLayout layout, MotionEvent ev)
		{
			if (ev.action == MotionEvent.ACTION_DOWN) {
				pulling = releaseToRefresh = false;
				pulledView = refreshing ? null : pullable.FirstOrDefault (v => isReadyForPull (layout, v, ev.x, ev.y));
				tracking = pulledView != null;
				downY = ev.y;
				return false;
			}
			if (!tracking)
				return false;
			float pulled = ev.y - downY;
			if (!pulling && pulled > 0) {
				pulling = true;
				if ((bool) call (headerTransformer, "showHeaderView", "()Z"))
					onHeaderStateChanged (STATE_VISIBLE);
			}
			if (pulling) {
				releaseToRefresh = pulled > headerView.getHeight ();
				if (releaseToRefresh)
					headerTransformer.onReleaseToRefresh ();
				else
					headerTransformer.onPulled ();
			}
			if (ev.action == MotionEvent.ACTION_MOVE)
				return pulling;
			tracking = false;
			if (!pulling)
				return false;
			pulling = false;
			if (ev.action == MotionEvent.ACTION_UP && releaseToRefresh) {
				refreshing = true;
				headerTransformer.onRefreshStarted ();
				if (refreshListener != null)
					call (refreshListener, "onRefreshStarted", "(Landroid/view/View;)V", pulledView);
			} else {
				headerTransformer.onReset ();
				if ((bool) call (headerTransformer, "hideHeaderView", "()Z"))
					onHeaderStateChanged (STATE_HIDDEN);
			}
			return true;
		}

		void onHeaderStateChanged (int state)
		{
			if (headerViewListener != null)
				call (headerViewListener, "onStateChanged", "(Landroid/view/View;I)V", headerView, state);
		}

		// Whether the touch is on the view, and its view delegate (the app's for its class first, then
		// the one whose supported classes hold it; none for a view that cannot scroll) says it is at its top.
		bool isReadyForPull (PullToRefreshLayout layout, View view, float x, float y)
		{
			for (View v = view; v != layout && v != null; v = v.parent) {
				x -= v.left;
				y -= v.top;
			}
			if (x < 0 || y < 0 || x >= view.right - view.left || y >= view.getHeight ())
				return false;
			object viewDelegate = delegates.FirstOrDefault (d => d.viewClass.isInstance (view)).viewDelegate
				?? builtIn.FirstOrDefault (d => d.supported ().Any (c => ((Class) c).isInstance (view))).viewDelegate;
			return viewDelegate == null || (bool) call (viewDelegate, "isReadyForPull", "(Landroid/view/View;FF)Z", view, x, y);
		}
	}
}

namespace uk.co.senab.actionbarpulltorefresh.library.listeners
{
	public interface OnRefreshListener { }

	public interface HeaderViewListener { }
}

namespace uk.co.senab.actionbarpulltorefresh.library.viewdelegates
{
	public interface ViewDelegate { }

	public class AbsListViewDelegate : Object, ViewDelegate
	{
		[Jni ("SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;")]
		public static object [] SUPPORTED_VIEW_CLASSES = { Class.forName ("android/widget/AbsListView") };

		/// <summary>
		/// This stub checks only the first visible position; the library also requires the first
		/// child's top to be at or below the list's top padding, and treats an empty list as ready.
		/// </summary>
		[Jni ("isReadyForPull", "(Landroid/view/View;FF)Z")]
		public bool isReadyForPull (View view, float x, float y) => ((AbsListView) view).firstVisiblePosition == 0;
	}

	public class ScrollYDelegate : Object, ViewDelegate
	{
		[Jni ("SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;")]
		public static object [] SUPPORTED_VIEW_CLASSES = { Class.forName ("android/widget/ScrollView") };

		[Jni ("isReadyForPull", "(Landroid/view/View;FF)Z")]
		public bool isReadyForPull (View view, float x, float y) => view.scrollY <= 0;
	}

	public class WebViewDelegate : Object, ViewDelegate
	{
		[Jni ("SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;")]
		public static object [] SUPPORTED_VIEW_CLASSES = { Class.forName ("android/webkit/WebView") };

		[Jni ("isReadyForPull", "(Landroid/view/View;FF)Z")]
		public bool isReadyForPull (View view, float x, float y) => view.scrollY <= 0;
	}
}
