/*
 * Gives BaseEntry's Android keyboard an action key that matches its ReturnType, then reacts when
 * that key is pressed. SetReturnType sets the key's action and label first. After that, the
 * EditorAction handler is attached. When the key is pressed, the handler drops focus unless the
 * type is Next, and then raises Completed on the shared Forms element.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Widget;

using Android.Support.V4.Graphics.Drawable;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;


using Android.Gms.Extensions;
using Android.Gms.Location;
using Android.Gms.Common.Apis;
using Android.Locations;
using Android.Util;

using XLabs.Forms.Controls;

using Java.Lang;
using Debug = System.Diagnostics.Debug;

using Android.Views.InputMethods;
using Android.Views;

using Android.Text;
using Android.Text.Method;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.BaseEntry), typeof(NotfallApp.Droid.BaseEntryRenderer))]

namespace NotfallApp.Droid
{
    public class BaseEntryRenderer : ExtendedEntryRenderer 
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            BaseEntry entry = (BaseEntry)Element;

            // Nothing is wired if the native EditText or the element is missing. The handler keeps
            // a reference to this element.
            if (Control != null && entry != null)
            {
                SetReturnType(entry);
               
                Control.EditorAction += (object sender, TextView.EditorActionEventArgs args) => {

                    // With Next the entry keeps focus. With every other type focus is dropped
                    // before Completed fires.
                    if (entry.ReturnType != NoftallApp.ReturnType.Next)
                    {
                        entry.Unfocus();
                    }
                    entry.InvokeCompleted();
                };
            }
        }

        /// <summary>
        /// Each branch sets both ImeOptions and a matching label, so the two always agree. For
        /// example, Search gives ImeAction.Search labelled "Search". Any value not listed falls to
        /// the default, Done.
        /// </summary>
        private void SetReturnType(BaseEntry entry)
        {
            switch (entry.ReturnType)
            {
                case NoftallApp.ReturnType.Go:
                    Control.ImeOptions = ImeAction.Go;
                    Control.SetImeActionLabel("Go", ImeAction.Go);
                    break;
                case NoftallApp.ReturnType.Next:
                    Control.ImeOptions = ImeAction.Next;
                    Control.SetImeActionLabel("Next", ImeAction.Next);
                    break;
                case NoftallApp.ReturnType.Send:
                    Control.ImeOptions = ImeAction.Send;
                    Control.SetImeActionLabel("Send", ImeAction.Send);
                    break;
                case NoftallApp.ReturnType.Search:
                    Control.ImeOptions = ImeAction.Search;
                    Control.SetImeActionLabel("Search", ImeAction.Search);
                    break;
                default:
                    Control.ImeOptions = ImeAction.Done;
                    Control.SetImeActionLabel("Done", ImeAction.Done);
                    break;
            }
        }
        
    }
}
