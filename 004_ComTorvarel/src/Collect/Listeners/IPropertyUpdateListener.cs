using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='PropertyUpdateListener']"
	[Register ("com/torvarel/collect/listeners/PropertyUpdateListener", "", "Com.Torvarel.Collect.Listeners.IPropertyUpdateListenerInvoker")]
	public interface IPropertyUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener, global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='PropertyUpdateListener']/method[@name='onPropertyUpdate' and count(parameter)=2 and parameter[1][@type='com.torvarel.collect.attribute.PropertyAttribute'] and parameter[2][@type='com.torvarel.collect.attribute.PropertyAttribute']]"
		[Register ("onPropertyUpdate", "(Lcom/torvarel/collect/attribute/PropertyAttribute;Lcom/torvarel/collect/attribute/PropertyAttribute;)V", "GetOnPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_Handler:Com.Torvarel.Collect.Listeners.IPropertyUpdateListenerInvoker, DaldaRia.Android")]
		void OnPropertyUpdate (global::Com.Torvarel.Collect.Attribute.PropertyAttribute p0, global::Com.Torvarel.Collect.Attribute.PropertyAttribute p1);
	}
}
