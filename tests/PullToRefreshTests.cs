/*
 * Drives pull-to-refresh end to end with synthetic touches and checks what the app's callbacks
 * hear. Each test lays out ScrollViews and TextViews at fixed pixel bounds inside a 480×800
 * layout. It then runs the setup wizard with app-side listeners, delegates or a header
 * transformer, and drags vertically at a chosen x to pick the child under the finger. Results are
 * read from the recorders' lists, from the header view and, through Shadow, from fields of the
 * Java-side objects.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Pelvedor.External.ActionBarPullToRefresh.Library;
using Pelvedor.External.ActionBarPullToRefresh.Library.Listeners;
using Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates;
using Pelvedor.External.SmoothProgressBar;
using Xunit;
using JavaDrawable = fr.castorflex.android.smoothprogressbar.SmoothProgressDrawable;
using Styles = android.content.res.Styles;

public class PullToRefreshTests
{
	/// <summary>
	/// The one activity that every view, wizard and context in these tests is built on.
	/// </summary>
	static readonly Activity activity = new Activity ();

	/// <summary>
	/// Records the view passed to each refresh start, in order, so a test can compare it with the
	/// child under the drag.
	/// </summary>
	class Refreshes : Java.Lang.Object, IOnRefreshListener
	{
		public readonly List<View> Views = new List<View> ();
		public void OnRefreshStarted (View p0) => Views.Add (p0);
	}

	/// <summary>
	/// Records each header state change together with the header view it came with.
	/// </summary>
	class HeaderStates : Java.Lang.Object, IHeaderViewListener
	{
		public readonly List<(View, int)> Heard = new List<(View, int)> ();
		public void OnStateChanged (View p0, int p1) => Heard.Add ((p0, p1));
	}

	/// <summary>
	/// Returns Context for header inflation and keeps the activity that asked, so a test can see
	/// that the environment delegate was consulted.
	/// </summary>
	class AppEnvironment : Java.Lang.Object, IEnvironmentDelegate
	{
		public Context Context;
		public Activity Asked;

		public Context GetContextForInflater (Activity p0)
		{
			Asked = p0;
			return Context;
		}
	}

	/// <summary>
	/// Answers readiness from Ready and records each view and coordinate pair it is asked about.
	/// </summary>
	class AppViewDelegate : Java.Lang.Object, IViewDelegate
	{
		public bool Ready;
		public readonly List<(View, float, float)> Asked = new List<(View, float, float)> ();

		public bool IsReadyForPull (View p0, float p1, float p2)
		{
			Asked.Add ((p0, p1, p2));
			return Ready;
		}
	}

	/// <summary>
	/// Counts every call, including those made from Java during a drag, then lets the Java
	/// ScrollYDelegate decide through the base call.
	/// </summary>
	class CountingScrollYDelegate : ScrollYDelegate
	{
		public int Calls;

		public override bool IsReadyForPull (View p0, float p1, float p2)
		{
			Calls++;
			return base.IsReadyForPull (p0, p1, p2);
		}
	}

	/// <summary>
	/// Fixes the action bar values the header is built from: size 120, this background and title
	/// style 7, so the header does not depend on a theme; MinimumLevel lets a test raise the
	/// required API level.
	/// </summary>
	class AppTransformer : DefaultHeaderTransformer
	{
		public readonly ColorDrawable Background = new ColorDrawable (0x123456);
		public int MinimumLevel = 14;

		protected override int MinimumApiLevel => MinimumLevel;
		protected override int GetActionBarSize (Context p0) => 120;
		protected override Drawable GetActionBarBackground (Context p0) => Background;
		protected override int GetActionBarTitleStyle (Context p0) => 7;

		/// <summary>
		/// Exposes the protected static helper to tests.
		/// </summary>
		public static TypedArray ThemeAttrs (Context p0, int p1, int [] p2) => ObtainStyledAttrsFromThemeAttr (p0, p1, p2);
	}

	/// <summary>
	/// Explicit bounds let hit tests by x and y find the view.
	/// </summary>
	static T Laid<T> (T view, int left, int top, int right, int bottom) where T : View
	{
		view.Layout (left, top, right, bottom);
		return view;
	}

	/// <summary>
	/// A full-height ScrollView spanning x from left to right; the default covers the whole
	/// 480-wide layout, and (0, 240) and (240, 480) split it into halves.
	/// </summary>
	static ScrollView Scroll (int left = 0, int right = 480) => Laid (new ScrollView (activity), left, 0, right, 800);

	static PullToRefreshLayout LayoutWith (params View [] children)
	{
		var layout = Laid (new PullToRefreshLayout (activity), 0, 0, 480, 800);
		foreach (View child in children)
			layout.AddView (child);
		return layout;
	}

	static void Touch (View layout, MotionEventActions action, float x, float y) =>
		layout.DispatchTouchEvent (MotionEvent.Obtain (0, 0, action, x, y, MetaState.None));

	/// <summary>
	/// Down, one move and up at the same x, so the pull is toY − fromY: for example, 100 → 300
	/// pulls 200 px.
	/// </summary>
	static void Drag (View layout, float x, float fromY, float toY)
	{
		Touch (layout, MotionEventActions.Down, x, fromY);
		Touch (layout, MotionEventActions.Move, x, toY);
		Touch (layout, MotionEventActions.Up, x, toY);
	}

	/// <summary>
	/// Adds the listener and the environment delegate only when they are given, and returns the
	/// transformer so a test can reach the header built during Setup.
	/// </summary>
	static DefaultHeaderTransformer SetupWith (PullToRefreshLayout layout, AppTransformer transformer, IHeaderViewListener listener = null, IEnvironmentDelegate environment = null)
	{
		var options = new Options.Builder ().HeaderTransformer (transformer);
		if (listener != null)
			options.HeaderViewListener (listener);
		if (environment != null)
			options.EnvironmentDelegate (environment);
		ActionBarPullToRefresh.From (activity).Options (options.Build ()).Setup (layout);
		return transformer;
	}

	[Fact]
	public void SetupInsertsTheLayoutIntoTheGroupAndFindsPullableViewsById ()
	{
		var group = new FrameLayout (activity);
		ScrollView byId = Scroll (0, 240), other = Scroll (240, 480);
		byId.Id = 11;
		group.AddView (byId);
		group.AddView (other);
		var layout = LayoutWith ();
		var refreshes = new Refreshes ();

		// Setup moves byId (x 0–240) and other (x 240–480) into the layout in their order and puts
		// the layout in their place in the group; only the child with id 11 is pullable.
		ActionBarPullToRefresh.From (activity).InsertLayoutInto (group).TheseChildrenArePullable (11).Listener (refreshes).Setup (layout);

		Assert.Equal (1, group.ChildCount);
		Assert.Same (layout, group.GetChildAt (0));
		Assert.Equal (new View [] { byId, other }, new [] { layout.GetChildAt (0), layout.GetChildAt (1) });
		// x = 300 lands on other, which is not pullable, so nothing refreshes; x = 100 lands on
		// byId.
		Drag (layout, 300, 100, 300);
		Assert.Empty (refreshes.Views);
		Drag (layout, 100, 100, 300);
		Assert.Equal (new View [] { byId }, refreshes.Views);
	}

	[Fact]
	public void PullableAreTheGivenViewsOrAllChildren ()
	{
		ScrollView left = Scroll (0, 240), right = Scroll (240, 480), allLeft = Scroll (0, 240), allRight = Scroll (240, 480);
		PullToRefreshLayout given = LayoutWith (left, right), all = LayoutWith (allLeft, allRight);
		Refreshes givenRefreshes = new Refreshes (), allRefreshes = new Refreshes ();

		ActionBarPullToRefresh.From (activity).TheseChildrenArePullable (left).Listener (givenRefreshes).Setup (given);
		// AllChildrenArePullable after TheseChildrenArePullable widens the set to every child, so
		// allRight at x = 300 refreshes while right in the other layout does not.
		ActionBarPullToRefresh.From (activity).TheseChildrenArePullable (allLeft).AllChildrenArePullable ().Listener (allRefreshes).Setup (all);

		Drag (given, 300, 100, 300);
		Drag (all, 300, 100, 300);
		Assert.Empty (givenRefreshes.Views);
		Assert.Equal (new View [] { allRight }, allRefreshes.Views);
		Drag (given, 100, 100, 300);
		Assert.Equal (new View [] { left }, givenRefreshes.Views);
	}

	[Fact]
	public void DragPastTheHeaderHeightRefreshesWithThePulledView ()
	{
		ScrollView scroll = Scroll ();
		var layout = LayoutWith (scroll);
		var refreshes = new Refreshes ();
		ActionBarPullToRefresh.From (activity).AllChildrenArePullable ().Listener (refreshes).Setup (layout);

		Drag (layout, 100, 100, 300);

		Assert.Same (scroll, Assert.Single (refreshes.Views));
	}

	[Fact]
	public void DragsThatStartNoRefresh ()
	{
		ScrollView scroll = Scroll (0, 240);
		TextView text = Laid (new TextView (activity), 240, 0, 480, 400), notPullable = Laid (new TextView (activity), 240, 400, 480, 800);
		var layout = LayoutWith (scroll, text, notPullable);
		var refreshes = new Refreshes ();
		ActionBarPullToRefresh.From (activity).TheseChildrenArePullable (scroll, text).Listener (refreshes).Setup (layout);

		// None of these starts a refresh: a 90 px pull is too short, y 500 at x 300 lands on
		// notPullable (y 400–800), scroll at ScrollY 50 is not at its top, Cancel ends the
		// gesture, and releasing at y 150 leaves only 50 px pulled even though the move reached
		// 300.
		Drag (layout, 100, 100, 190);
		Drag (layout, 300, 500, 700);
		scroll.ScrollY = 50;
		Drag (layout, 100, 100, 300);
		scroll.ScrollY = 0;
		Touch (layout, MotionEventActions.Down, 100, 100);
		Touch (layout, MotionEventActions.Move, 100, 300);
		Touch (layout, MotionEventActions.Cancel, 100, 300);
		Touch (layout, MotionEventActions.Down, 100, 100);
		Touch (layout, MotionEventActions.Move, 100, 300);
		Touch (layout, MotionEventActions.Up, 100, 150);
		Assert.Empty (refreshes.Views);

		// text (y 0–400) at x 300 starts a refresh; the following drag on scroll adds nothing once
		// a refresh has started.
		Drag (layout, 300, 100, 300);
		Drag (layout, 100, 100, 300);
		Assert.Equal (new View [] { text }, refreshes.Views);
	}

	[Fact]
	public void HeaderViewListenerHearsTheHeaderShowAndHide ()
	{
		var states = new HeaderStates ();
		var layout = LayoutWith (Scroll ());
		DefaultHeaderTransformer transformer = SetupWith (layout, new AppTransformer (), states);

		// A 50 px pull shows the header and, released short of the threshold, hides it again.
		Drag (layout, 100, 100, 150);

		View header = transformer.HeaderView;
		Assert.Equal (new [] { (header, HeaderViewListener.StateVisible), (header, HeaderViewListener.StateHidden) }, states.Heard);
		Assert.Equal (ViewStates.Gone, header.Visibility);
	}

	[Fact]
	public void HeaderShowsTheAppsTextAtEachStageAndStartsItsBar ()
	{
		var transformer = new AppTransformer ();
		transformer.SetPullText ("pull");
		transformer.SetReleaseText (new Java.Lang.String ("release"));
		transformer.SetRefreshingText ("refreshing");
		var layout = LayoutWith (Scroll ());
		SetupWith (layout, transformer);
		var header = (ViewGroup) transformer.HeaderView;
		var text = (TextView) header.GetChildAt (0);
		var bar = Assert.IsType<SmoothProgressBar> (header.GetChildAt (1));
		var texts = new List<string> ();

		// Moves to 200 and 260 are pulls of 100 and 160 px, on either side of the threshold
		// (between 110 and 130 px for this transformer), so the text flips between pull and
		// release; the bar starts only on release.
		Touch (layout, MotionEventActions.Down, 100, 100);
		foreach (float y in new [] { 200f, 260f, 200f, 260f }) {
			Touch (layout, MotionEventActions.Move, 100, y);
			texts.Add (text.Text);
		}
		Assert.False (Shadow.Of<JavaDrawable> (bar.IndeterminateDrawable).running);
		Touch (layout, MotionEventActions.Up, 100, 260);

		Assert.Equal (new [] { "pull", "release", "pull", "release", "refreshing" }, texts.Append (text.Text));
		Assert.True (Shadow.Of<JavaDrawable> (bar.IndeterminateDrawable).running);
	}

	[Fact]
	public void ProgressBarSettingsReachTheHeadersBar ()
	{
		var transformer = new AppTransformer ();
		// The color set before Setup is applied when the header's bar is built; the height and
		// style set after Setup change the existing bar.
		transformer.SetProgressBarColor (0x00ff00);
		SetupWith (LayoutWith (Scroll ()), transformer);
		var bar = (SmoothProgressBar) ((ViewGroup) transformer.HeaderView).GetChildAt (1);

		transformer.SetProgressBarHeight (12);
		transformer.SetProgressBarStyle (DefaultHeaderTransformer.ProgressBarStyleInside);

		Assert.Equal (new [] { 0x00ff00 }, Shadow.Of<JavaDrawable> (bar.IndeterminateDrawable).colors);
		// Inside style: the 12 px bar sits within the 120 px header, with its top at 120 − 12 =
		// 108; Outside puts its top at the header's bottom edge, 120.
		Assert.Equal ((108, 12), (bar.Top, bar.Height));
		transformer.SetProgressBarStyle (DefaultHeaderTransformer.ProgressBarStyleOutside);
		Assert.Equal (120, bar.Top);
	}

	[Fact]
	public void ShowAndHideHeaderViewSayWhetherAnythingChanged ()
	{
		var transformer = new AppTransformer ();
		Assert.Null (transformer.HeaderView);
		// No header exists before Setup, so there is nothing to show.
		Assert.False (transformer.ShowHeaderView ());
		SetupWith (LayoutWith (Scroll ()), transformer);

		// The second call returns false because the header is already in that state.
		Assert.Equal (new [] { true, false }, new [] { transformer.ShowHeaderView (), transformer.ShowHeaderView () });
		Assert.Equal (ViewStates.Visible, transformer.HeaderView.Visibility);
		Assert.Equal (new [] { true, false }, new [] { transformer.HideHeaderView (), transformer.HideHeaderView () });
		Assert.Equal (ViewStates.Gone, transformer.HeaderView.Visibility);
	}

	[Fact]
	public void HeaderIsBuiltFromTheSubclassActionBarGettersAndSetsTheThreshold ()
	{
		var transformer = new AppTransformer ();
		var refreshes = new Refreshes ();
		var layout = LayoutWith (Scroll ());
		ActionBarPullToRefresh.From (activity).Options (new Options.Builder ().HeaderTransformer (transformer).Build ()).Listener (refreshes).Setup (layout);

		var header = (ViewGroup) transformer.HeaderView;
		// Height and background come from the overridden getters; the title style reaches the Java
		// TextView as its text appearance.
		Assert.Equal (120, header.Height);
		Assert.Same (transformer.Background, header.Background);
		Assert.Equal (7, Shadow.Of<android.widget.TextView> (header.GetChildAt (0)).textAppearance);
		// Pulls of 110 and 130 px bracket the threshold derived from the 120 px action bar size.
		Drag (layout, 100, 100, 210);
		Assert.Empty (refreshes.Views);
		Drag (layout, 100, 100, 230);
		Assert.Single (refreshes.Views);
	}

	[Fact]
	public void SetupRefusesATransformerThatNeedsAHigherApiLevel ()
	{
		// A required level of 99 makes Setup throw instead of building the header.
		var transformer = new AppTransformer { MinimumLevel = 99 };

		Assert.Throws<Java.Lang.IllegalStateException> (() => SetupWith (LayoutWith (Scroll ()), transformer));
	}

	[Fact]
	public void ObtainStyledAttrsFromThemeAttrReadsTheStyleThatTheAttributeNames ()
	{
		// Reads the style named by the ActionBarStyle theme attribute; ActionBarSize is not set
		// there, so its default of -1 comes back.
		TypedArray values = AppTransformer.ThemeAttrs (activity, Styles.ActionBarStyle, new [] { Styles.TitleTextStyle, Styles.Background, Styles.ActionBarSize });

		Assert.Equal ((Styles.ActionBarTitle, unchecked ((int) 0xff222222), -1), (values.GetInt (0, -1), values.GetInt (1, -1), values.GetInt (2, -1)));
	}

	[Fact]
	public void ViewDelegatesSayWhetherTheirViewIsAtItsTop ()
	{
		var list = new ListView (activity);
		var scroll = new ScrollView (activity);
		var web = new WebView (activity);
		var ready = new List<bool> {
			new AbsListViewDelegate ().IsReadyForPull (list, 0, 0), new ScrollYDelegate ().IsReadyForPull (scroll, 0, 0), new WebViewDelegate ().IsReadyForPull (web, 0, 0),
		};

		// Moving each view off its top makes every delegate answer false.
		list.SetSelection (3);
		scroll.ScrollY = 10;
		web.ScrollY = 10;
		ready.AddRange (new [] { new AbsListViewDelegate ().IsReadyForPull (list, 0, 0), new ScrollYDelegate ().IsReadyForPull (scroll, 0, 0), new WebViewDelegate ().IsReadyForPull (web, 0, 0) });

		Assert.Equal (new [] { true, true, true, false, false, false }, ready);
	}

	[Fact]
	public void SupportedViewClassesAreReadAndReplacedAndPickTheDelegate ()
	{
		// Kept so the finally block can restore it, since the list is a Java static that later
		// tests share.
		IList<Java.Lang.Class> saved = ScrollYDelegate.SupportedViewClasses;
		ScrollView scroll = Scroll ();
		scroll.ScrollY = 50;
		var layout = LayoutWith (scroll);
		var refreshes = new Refreshes ();
		ActionBarPullToRefresh.From (activity).Listener (refreshes).Setup (layout);
		try {
			Assert.Equal (new [] { "android.widget.AbsListView", "android.widget.ScrollView", "android.webkit.WebView" },
				new [] { AbsListViewDelegate.SupportedViewClasses, saved, WebViewDelegate.SupportedViewClasses }.Select (classes => Assert.Single (classes).Name));
			// ScrollYDelegate claims ScrollView, so scroll at ScrollY 50 is not ready and nothing
			// refreshes.
			Drag (layout, 100, 100, 300);
			Assert.Empty (refreshes.Views);

			// Once the list no longer names ScrollView, the same drag refreshes: the delegate is
			// looked up at drag time, not at Setup, and a view that no delegate claims gets
			// pulled.
			ScrollYDelegate.SupportedViewClasses = new [] { Java.Lang.Class.FromType (typeof (ListView)) };
			Assert.Equal ("android.widget.ListView", Assert.Single (ScrollYDelegate.SupportedViewClasses).Name);
			Drag (layout, 100, 100, 300);
			Assert.Single (refreshes.Views);
		} finally {
			ScrollYDelegate.SupportedViewClasses = saved;
		}
	}

	[Fact]
	public void AppViewDelegateIsAskedForViewsOfItsClass ()
	{
		ScrollView scroll = Laid (new ScrollView (activity), 0, 100, 480, 800);
		var layout = LayoutWith (scroll);
		var viewDelegate = new AppViewDelegate ();
		var refreshes = new Refreshes ();
		ActionBarPullToRefresh.From (activity).UseViewDelegate (Java.Lang.Class.FromType (typeof (ScrollView)), viewDelegate).Listener (refreshes).Setup (layout);

		// scroll is laid out at y 100, so the down point (240, 150) reaches the delegate as (240,
		// 50), in the view's own coordinates; the delegate is asked once per drag.
		Drag (layout, 240, 150, 400);
		Assert.Empty (refreshes.Views);
		viewDelegate.Ready = true;
		Drag (layout, 240, 150, 400);

		Assert.Equal (new [] { (scroll, 240f, 50f), (scroll, 240f, 50f) }, viewDelegate.Asked.Select (a => ((ScrollView) a.Item1, a.Item2, a.Item3)));
		Assert.Single (refreshes.Views);
	}

	[Fact]
	public void AppSubclassOfADelegateCanCallBase ()
	{
		ScrollView scroll = Scroll ();
		scroll.ScrollY = 30;
		var viewDelegate = new CountingScrollYDelegate ();
		var refreshes = new Refreshes ();
		var layout = LayoutWith (scroll);
		ActionBarPullToRefresh.From (activity).UseViewDelegate (Java.Lang.Class.FromType (typeof (ScrollView)), viewDelegate).Listener (refreshes).Setup (layout);

		// Calls ends at 3: this direct call plus one per drag. ScrollY 30 keeps the base answer
		// false until ScrollY is reset to 0.
		Assert.False (viewDelegate.IsReadyForPull (scroll, 0, 0));
		Drag (layout, 100, 100, 300);
		Assert.Empty (refreshes.Views);
		scroll.ScrollY = 0;
		Drag (layout, 100, 100, 300);

		Assert.Single (refreshes.Views);
		Assert.Equal (3, viewDelegate.Calls);
	}

	[Fact]
	public void HeaderIsMadeWithTheEnvironmentDelegatesContextElseTheActivity ()
	{
		var environment = new AppEnvironment { Context = new ContextWrapper (activity) };

		// The environment delegate is asked with the activity and its context becomes the
		// header's; without a delegate the header uses the activity.
		DefaultHeaderTransformer withDelegate = SetupWith (LayoutWith (Scroll ()), new AppTransformer (), environment: environment);
		DefaultHeaderTransformer withoutDelegate = SetupWith (LayoutWith (Scroll ()), new AppTransformer ());

		Assert.Same (activity, environment.Asked);
		Assert.Same (environment.Context, withDelegate.HeaderView.Context);
		Assert.Same (activity, withoutDelegate.HeaderView.Context);
	}
}
