using System;
using System.Runtime.CompilerServices;

using Android.Views;
using Java.Interop;

using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library.Listeners {
	/// <summary>
	///  A Listener which is invoked when the header view is minimized or hidden.
	/// </summary>
	/// <java-name>uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener</java-name>
	[Register ("uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener")]
	public abstract class HeaderViewListener {
		/// <summary>
		/// The header views are shown.
		/// </summary>
		[Register ("STATE_VISIBLE")]
		public const int StateVisible = 0;

		/// <summary>
		/// The header views are showing, but the content view has been moved in order to reduce the height of the header.
		/// </summary>
		[Register ("STATE_MINIMIZED")]
		public const int StateMinimized = 1;

		/// <summary>
		/// The header views are hidden.
		/// </summary>
		[Register ("STATE_HIDDEN")]
		public const int StateHidden = 2;

		/// <summary>
		/// The internal constructor stops outside code from deriving from or instantiating this
		/// constant holder.
		/// </summary>
		internal HeaderViewListener ()
		{
		}
	}

	/// <summary>
	///  A Listener which is invoked when the header view is minimized or hidden.
	/// </summary>
	/// <java-name>uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener</java-name>
	[Obsolete ("Use the 'HeaderViewListener' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class HeaderViewListenerConsts : global::Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.HeaderViewListener {
		/// <summary>
		/// The private constructor leaves this obsolete alias with no way to be instantiated or
		/// subclassed.
		/// </summary>
		private HeaderViewListenerConsts ()
		{
		}
	}
}
