using Android.Runtime;

namespace Com.Torvarel.Internal.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.data']/interface[@name='DispatchStore']"
	[global::Android.Runtime.Register ("com/torvarel/internal/data/DispatchStore", "", "Com.Torvarel.Internal.Data.IDispatchStoreInvoker")]
	public interface IDispatchStore : IJavaObject {

		/// <summary>
		/// Read through the Java getCount, so the result is an int as counted on the Java side.
		/// </summary>
		int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/interface[@name='DispatchStore']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler:Com.Torvarel.Internal.Data.IDispatchStoreInvoker, DaldaRia.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/interface[@name='DispatchStore']/method[@name='dequeueDispatches' and count(parameter)=0]"
		[Register ("dequeueDispatches", "()[Lcom/torvarel/internal/data/Dispatch;", "GetDequeueDispatchesHandler:Com.Torvarel.Internal.Data.IDispatchStoreInvoker, DaldaRia.Android")]
		Com.Torvarel.Internal.Data.Dispatch[] DequeueDispatches ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/interface[@name='DispatchStore']/method[@name='enqueueDispatch' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("enqueueDispatch", "(Lcom/torvarel/internal/data/Dispatch;)V", "GetEnqueueDispatch_Lcom_torvarel_internal_data_Dispatch_Handler:Com.Torvarel.Internal.Data.IDispatchStoreInvoker, DaldaRia.Android")]
		void EnqueueDispatch (global::Com.Torvarel.Internal.Data.Dispatch p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/interface[@name='DispatchStore']/method[@name='update' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("update", "(IF)V", "GetUpdate_IFHandler:Com.Torvarel.Internal.Data.IDispatchStoreInvoker, DaldaRia.Android")]
		void Update (int p0, float p1);
	}
}
