using System;
using Android.Runtime;
using Android.Views;

namespace Pelvedor.External.ActionBarPullToRefresh.Library.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.listeners']/interface[@name='HeaderViewListener']"
	[Register ("uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener", "", "Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListenerInvoker")]
	public interface IHeaderViewListener : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.listeners']/interface[@name='HeaderViewListener']/method[@name='onStateChanged' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onStateChanged", "(Landroid/view/View;I)V", "GetOnStateChanged_Landroid_view_View_IHandler:Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListenerInvoker, PullToRefresh")]
		void OnStateChanged (Android.Views.View p0, int p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.listeners']/interface[@name='OnRefreshListener']"
	[Register ("uk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListener", "", "Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListenerInvoker")]
	public interface IOnRefreshListener : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.listeners']/interface[@name='OnRefreshListener']/method[@name='onRefreshStarted' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onRefreshStarted", "(Landroid/view/View;)V", "GetOnRefreshStarted_Landroid_view_View_Handler:Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListenerInvoker, PullToRefresh")]
		void OnRefreshStarted (Android.Views.View p0);
	}
}

namespace Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates {

	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/interface[@name='ViewDelegate']"
	[Register ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/ViewDelegate", "", "Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegateInvoker")]
	public interface IViewDelegate : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/interface[@name='ViewDelegate']/method[@name='isReadyForPull' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("isReadyForPull", "(Landroid/view/View;FF)Z", "GetIsReadyForPull_Landroid_view_View_FFHandler:Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegateInvoker, PullToRefresh")]
		bool IsReadyForPull (Android.Views.View p0, float p1, float p2);
	}
}
