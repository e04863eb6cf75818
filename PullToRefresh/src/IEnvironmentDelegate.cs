using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/interface[@name='EnvironmentDelegate']"
	[Register ("uk/co/senab/actionbarpulltorefresh/library/EnvironmentDelegate", "", "Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegateInvoker")]
	public interface IEnvironmentDelegate : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/interface[@name='EnvironmentDelegate']/method[@name='getContextForInflater' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("getContextForInflater", "(Landroid/app/Activity;)Landroid/content/Context;", "GetGetContextForInflater_Landroid_app_Activity_Handler:Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegateInvoker, PullToRefresh")]
		global::Android.Content.Context GetContextForInflater (global::Android.App.Activity p0);

	}

}
