/*
 * Gives a subscriber cell a destructive delete context action that calls OnDelete on the cell's
 * FavoriteCellViewModel.
 */
using Xamarin.Forms;

namespace NotfallApp
{
    public class FavoriteCell : SubscriberCell
    {
        public FavoriteCell()
        {
            var deleteAction = new MenuItem { Text = "Löschen", IsDestructive = true };
            // Binding "." passes the cell's whole binding context in as the item's command
            // parameter.
            deleteAction.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            deleteAction.Clicked += (sender, e) =>
            {
                var viewModel = ((MenuItem)sender).CommandParameter as FavoriteCellViewModel;
                viewModel.OnDelete();
            };
            this.ContextActions.Add(deleteAction);
        }
    }
}
