/*
 * Adds a bindable ReturnType (default Done) to an extended entry control, plus a Completed event
 * that InvokeCompleted raises with null event args.
 */
using System;
using Xamarin.Forms;
using NoftallApp;
using ReturnType = NoftallApp.ReturnType;

namespace NoftallApp
{
	public enum ReturnType { Go, Next, Done, Send, Search }
}

namespace NotfallApp
{
	public class BaseEntry : XLabs.Forms.Controls.ExtendedEntry
	{
		public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create("ReturnType", typeof(ReturnType), typeof(BaseEntry), ReturnType.Done);
		public ReturnType ReturnType
		{
			get { return (ReturnType)GetValue(ReturnTypeProperty); }
			set { SetValue(ReturnTypeProperty, value); }
		}

		public event EventHandler Completed;

		public void InvokeCompleted()
		{
			// With no subscriber attached, the call does nothing.
			if (Completed != null)
				Completed(this, null);
		}
	}
}
