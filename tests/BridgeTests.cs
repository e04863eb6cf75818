/*
 * Checks the binding layer itself: a Java static field is read and written through its property, a
 * Java-built object comes back as its bound type and stays the same peer across a chained call,
 * and a handle whose Java class lacks an interface is refused for that interface.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Pelvedor.External.ActionBarPullToRefresh.Library;
using Pelvedor.External.ActionBarPullToRefresh.Library.Listeners;
using Xunit;

// Java-side static fields are shared, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class BridgeTests
{
	[Fact]
	public void BuildConfigDebugReadsAndWritesTheJavaStaticField ()
	{
		Assert.True (BuildConfig.Debug);
		try {
			BuildConfig.Debug = false;
			Assert.False (BuildConfig.Debug);
		} finally {
			// Puts back the starting true value, because later tests share the Java static.
			BuildConfig.Debug = true;
		}
	}

	[Fact]
	public void JavaWizardComesBackAsItsBoundTypeAndChainingKeepsThePeer ()
	{
		ActionBarPullToRefresh.SetupWizard wizard = ActionBarPullToRefresh.From (new Activity ());

		Assert.IsType<ActionBarPullToRefresh.SetupWizard> (wizard);
		Assert.Same (wizard, wizard.AllChildrenArePullable ());
	}

	[Fact]
	public void InvokerRefusesAJavaObjectOfAnotherClass ()
	{
		var view = new TextView (new Activity ());

		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IOnRefreshListener> (view.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
