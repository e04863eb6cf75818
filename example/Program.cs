// A short example app. It does the host's part (an activity, views laid out, touch input) with the
// Android stand-in in stubs/, and calls the two libraries' C# API.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Pelvedor.External.ActionBarPullToRefresh.Library;
using Pelvedor.External.ActionBarPullToRefresh.Library.Listeners;
using Pelvedor.External.SmoothProgressBar;
using Drawable = fr.castorflex.android.smoothprogressbar.SmoothProgressDrawable;

// The activity is the context that the bar, both views and the pull-to-refresh setup below are all
// built on.
var activity = new Activity ();
Console.WriteLine ($"BuildConfig.Debug: {BuildConfig.Debug} (build type {BuildConfig.BuildType})");
// From is called here only to print the runtime type of the object it returns; the setup further
// down calls it again to start its own chain.
var wizard = ActionBarPullToRefresh.From (activity);
Console.WriteLine ($"ActionBarPullToRefresh.From (activity): {wizard.GetType ().FullName}");

// A progress bar with three colours and four sections, started and stopped progressively.
var bar = new SmoothProgressBar (activity);
// Each literal exceeds int.MaxValue, so unchecked is needed to turn it into the signed int the
// method takes, with the ff alpha byte in the top bits.
bar.SetSmoothProgressDrawableColors (new [] { unchecked ((int) 0xff0099cc), unchecked ((int) 0xff9933cc), unchecked ((int) 0xff669900) });
bar.SetSmoothProgressDrawableSectionsCount (4);
bar.SetProgressiveStartActivated (true);
bar.SetSmoothProgressDrawableCallbacks (new BarCallbacks ());
// The result is typed as the fr.castorflex drawable class aliased above, so its fields (colors,
// sectionsCount, speed and the state flags) can be read directly.
var drawable = Shadow.Of<Drawable> (bar.IndeterminateDrawable);
// x8 prints each colour as eight hex digits, so unchecked ((int) 0xff0099cc), a negative int,
// shows as ff0099cc and not with a minus sign.
Console.WriteLine ($"{bar.IndeterminateDrawable.GetType ().Name}: colours {string.Join (", ", drawable.colors.Select (c => c.ToString ("x8")))}; "
	+ $"{drawable.sectionsCount} sections; speed {drawable.speed}; progressive start {drawable.progressiveStartActivated}");
// The running and appearing flags are printed after each call, so the output shows what
// ProgressiveStart and ProgressiveStop changed; BarCallbacks adds its own lines when the drawable
// calls it.
bar.ProgressiveStart ();
Console.WriteLine ($"running: {drawable.running}, sections appearing: {drawable.appearing}");
bar.ProgressiveStop ();
Console.WriteLine ($"running: {drawable.running}");

// A pull-to-refresh layout over a scroll view, with the app's header texts and listeners.
var layout = new PullToRefreshLayout (activity);
// Both views get the same 480 by 800 bounds, so every touch point used below (x 240, y 100 to 300)
// lies inside the scroll view.
layout.Layout (0, 0, 480, 800);
var scroll = new ScrollView (activity);
scroll.Layout (0, 0, 480, 800);
// The scroll view is added before Setup, so it is already one of the layout's children when Setup
// runs with AllChildrenArePullable.
layout.AddView (scroll);
var transformer = new AppHeaderTransformer ();
transformer.SetPullText ("Pull down to refresh the news");
transformer.SetReleaseText ("Let go to refresh");
transformer.SetRefreshingText ("Fetching the news…");
ActionBarPullToRefresh.From (activity)
	.AllChildrenArePullable ()
	.Options (new Options.Builder ().HeaderTransformer (transformer).HeaderViewListener (new HeaderListener ()).Build ())
	.Listener (new RefreshListener ())
	.Setup (layout);

// Both casts, here and on the next line, throw InvalidCastException unless the header is a
// ViewGroup with its TextView at child 0.
var header = (ViewGroup) transformer.HeaderView;
var text = (TextView) header.GetChildAt (0);
Console.WriteLine ($"Header: {header.Height} px high, its bar a {header.GetChildAt (1).GetType ().FullName}");
// One gesture: Down at y 100, a move to 140 (a 40 px pull), a move to 300 (a 200 px pull), then Up
// at 300; the header text is printed after each step.
Touch (MotionEventActions.Down, 100);
Touch (MotionEventActions.Move, 140);
Console.WriteLine ($"Pulling 40 px: \"{text.Text}\"");
Touch (MotionEventActions.Move, 300);
Console.WriteLine ($"Pulling 200 px: \"{text.Text}\"");
Touch (MotionEventActions.Up, 300);
Console.WriteLine ($"Released: \"{text.Text}\"");

// Top-level code may call a local function above its declaration; x stays at 240, the middle of
// the 480 px width, and both times are 0.
void Touch (MotionEventActions action, float y) => layout.DispatchTouchEvent (MotionEvent.Obtain (0, 0, action, 240, y, MetaState.None));

/// <summary>
/// It derives from Java.Lang.Object, so the callbacks object gets a Java peer that the bound
/// drawable can call.
/// </summary>
class BarCallbacks : Java.Lang.Object, SmoothProgressDrawable.ICallbacks
{
	public void OnStart () => Console.WriteLine ("Callbacks: OnStart");
	public void OnStop () => Console.WriteLine ("Callbacks: OnStop");
}

class AppHeaderTransformer : DefaultHeaderTransformer
{
	/// <summary>
	/// A fixed 120 px action bar size is returned for any context, whatever its theme holds.
	/// </summary>
	protected override int GetActionBarSize (Context context) => 120;
}

class HeaderListener : Java.Lang.Object, IHeaderViewListener
{
	/// <summary>
	/// Any state that is neither visible nor hidden is printed as minimized.
	/// </summary>
	public void OnStateChanged (View headerView, int state) =>
		Console.WriteLine ($"Header state: {(state == HeaderViewListener.StateVisible ? "visible" : state == HeaderViewListener.StateHidden ? "hidden" : "minimized")}");
}

class RefreshListener : Java.Lang.Object, IOnRefreshListener
{
	public void OnRefreshStarted (View view) => Console.WriteLine ($"Refresh started on the {view.GetType ().Name}");
}
