using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='DateUpdateListener']"
	[Register ("com/torvarel/collect/listeners/DateUpdateListener", "", "Com.Torvarel.Collect.Listeners.IDateUpdateListenerInvoker")]
	public interface IDateUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener, global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='DateUpdateListener']/method[@name='onDateUpdate' and count(parameter)=2 and parameter[1][@type='com.torvarel.collect.attribute.DateAttribute'] and parameter[2][@type='com.torvarel.collect.attribute.DateAttribute']]"
		[Register ("onDateUpdate", "(Lcom/torvarel/collect/attribute/DateAttribute;Lcom/torvarel/collect/attribute/DateAttribute;)V", "GetOnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_Handler:Com.Torvarel.Collect.Listeners.IDateUpdateListenerInvoker, DaldaRia.Android")]
		void OnDateUpdate (global::Com.Torvarel.Collect.Attribute.DateAttribute p0, global::Com.Torvarel.Collect.Attribute.DateAttribute p1);
	}
}
