using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='FlagUpdateListener']"
	[Register ("com/torvarel/collect/listeners/FlagUpdateListener", "", "Com.Torvarel.Collect.Listeners.IFlagUpdateListenerInvoker")]
	public interface IFlagUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener, global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='FlagUpdateListener']/method[@name='onFlagUpdate' and count(parameter)=2 and parameter[1][@type='com.torvarel.collect.attribute.FlagAttribute'] and parameter[2][@type='com.torvarel.collect.attribute.FlagAttribute']]"
		[Register ("onFlagUpdate", "(Lcom/torvarel/collect/attribute/FlagAttribute;Lcom/torvarel/collect/attribute/FlagAttribute;)V", "GetOnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_Handler:Com.Torvarel.Collect.Listeners.IFlagUpdateListenerInvoker, DaldaRia.Android")]
		void OnFlagUpdate (global::Com.Torvarel.Collect.Attribute.FlagAttribute p0, global::Com.Torvarel.Collect.Attribute.FlagAttribute p1);
	}
}
