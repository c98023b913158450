using System.Collections.Generic;

namespace NotfallApp
{
    /// <summary>
    /// Manager für die Favoriten
    /// </summary>
    public static class FavoriteManager
    {
        /// <summary>
        /// Wird aufgerufen wenn ein Favorit geändert wird
        /// </summary>
        public delegate void FavoritesChangedEventHandler(object sender, FavoritesChangedEventArgs e);
        public static event FavoritesChangedEventHandler FavoritesChanged;

        /// <summary>
        /// Gibt alle Id's in alphabetischer Reihenfolge in der Liste aller AB's zurück
        /// </summary>
        public static List<string> Favorites { get { return NotfallAppSettings.Favorites; } }

        /// <summary>
        /// Gibt true zurück, wenn der Subscriber in den Favoriten ist, false wenn der Subscriber keine Fav ist
        /// </summary>
        /// <param name="subscriberID"></param>
        /// <returns></returns>
        public static bool IsFavorite(string subscriberID)
        {
            return NotfallAppSettings.Favorites.Contains(subscriberID);
        }

        /// <summary>
        /// Fügt/Entfernt den Subscriber aus den Favoriten
        /// </summary>
        /// <param name="subscriber">AB</param>
        public static void ToggleFavorite(XDAT2Subscriber subscriber)
        {
            // Toggling on the stored Id keeps the list free of duplicates; a direct AddFavorite
            // does not check and can add an Id twice.
            if (IsFavorite(subscriber.Id))
                FavoriteManager.RemoveFavorite(subscriber);
            else
                FavoriteManager.AddFavorite(subscriber);
        }

        /// <summary>
        /// Fügt den Subscriber den Favoriten hinzu
        /// </summary>
        /// <param name="subscriber">AB</param>
        public static void AddFavorite(XDAT2Subscriber subscriber)
        {
            NotfallAppSettings.Favorites.Add(subscriber.Id);
            // Saved before the event fires, so handlers that read settings see the persisted
            // state.
            NotfallAppSettings.SaveFavorites();

            OnFavoritesChanged(new FavoritesChangedEventArgs
            {
                ChangedSubscriber = subscriber,
                IsAdded = true
            });
        }

        /// <summary>
        /// Entfernt den Subscriber aus den Favoriten
        /// </summary>
        /// <param name="subscriber"></param>
        public static void RemoveFavorite(XDAT2Subscriber subscriber)
        {
            // List.Remove deletes only the first match and does nothing if the Id is absent; the
            // event still fires with IsRemoved set.
            NotfallAppSettings.Favorites.Remove(subscriber.Id);
            NotfallAppSettings.SaveFavorites();

            OnFavoritesChanged(new FavoritesChangedEventArgs
            {
                ChangedSubscriber = subscriber,
                IsRemoved = true
            });
        }

        /// <summary>
        /// Ruft die Methode zum ändern der Favoriten auf
        /// </summary>
        /// <param name="e"></param>
        private static void OnFavoritesChanged(FavoritesChangedEventArgs e)
        {
            if (FavoritesChanged != null)
            {
                // The sender is always null because the manager is static; handlers must use
                // e.ChangedSubscriber.
                FavoritesChanged(null, e);
            }
        }
    }

    /// <summary>
    /// Argumente der ChangeEvent's
    /// </summary>
    public class FavoritesChangedEventArgs
    {
        public XDAT2Subscriber ChangedSubscriber { get; set; }

        public bool IsRemoved { get; set; }

        public bool IsAdded { get; set; }
    }
}
