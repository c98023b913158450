/*
 * Extends the subscriber cell model with a delete callback, set once at construction, which
 * FavoriteCell's delete action invokes.
 */
namespace NotfallApp
{
    /// <summary>
    /// Eine Favoriten-Cell kann einfach gelöscht werden
    /// </summary>
    public class FavoriteCellViewModel : SubscriberCellViewModel
    {
        public System.Action OnDelete { get; private set; }

        public FavoriteCellViewModel(XDAT2Subscriber subscriber, System.Action onDelete, System.Action onTapped = null)
            : base(subscriber, onTapped)
        {
            OnDelete = onDelete;
        }
    }
}
