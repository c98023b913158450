/*
 * Lists the saved favourites, rebuilding the list when the page appears after FavoritesChanged has
 * marked it stale. Loading copies the favourite ids, fetches each subscriber from XDAT2Manager one
 * after another, and adds a row as each one arrives. Each row's delete callback removes the row
 * and the stored favourite. A tap opens SubscriberDetailPage.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// The saved favourites, loaded by id from the directory. "Löschen" removes one, a tap opens its
	/// detail page; the list follows FavoriteManager.FavoritesChanged.
	/// </summary>
	public class FavoritesPage : NotfallAppPage
	{
		readonly AbsoluteLayout _mainLayout = new AbsoluteLayout();
		readonly ListView _listView = new ListView { HasUnevenRows = true, ItemTemplate = new DataTemplate(typeof(FavoriteCell)) };
		readonly Label _emptyLabel = new Label { Text = "Noch keine Favoriten gespeichert.", Margin = 20, IsVisible = false };
		/// <summary>
		/// Starts true so the first appearance loads the list.
		/// </summary>
		bool _reloadNeeded = true;

		public FavoritesPage()
			: base(false)
		{
			NavigationPage.SetBackButtonTitle(this, "");
			Title = "Favoriten";
			_listView.ItemTapped += OnItemTapped;
			// Only marks the list as stale. The reload waits for the next OnAppearing, so changes
			// made while another page is showing cost no fetches.
			FavoriteManager.FavoritesChanged += (sender, e) => _reloadNeeded = true;
			_mainLayout.Children.Add(new StackLayout { Children = { _emptyLabel, _listView } }, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
			Content = _mainLayout;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			if (_reloadNeeded)
				LoadFavorites();
		}

		async void LoadFavorites()
		{
			// Cleared before loading, so a FavoritesChanged raised during the fetches sets it
			// again and the next appearance reloads.
			_reloadNeeded = false;
			var favorites = new ObservableCollection<FavoriteCellViewModel>();
			// The new collection is bound first, so rows appear one by one as each await finishes.
			_listView.ItemsSource = favorites;
			ShowLoadIndicator();
			try
			{
				// Copies the ids, so the favourites can change during the awaits without breaking
				// the loop.
				foreach (var id in FavoriteManager.Favorites.ToArray())
				{
					var subscriber = await XDAT2Manager.GetSubscriberById(id);
					// An id with no subscriber is skipped. It stays saved.
					if (subscriber == null)
						continue;
					// Declared before it is assigned so the delete lambda can capture the cell and
					// remove it.
					FavoriteCellViewModel cell = null;
					cell = new FavoriteCellViewModel(subscriber, () =>
					{
						favorites.Remove(cell);
						FavoriteManager.RemoveFavorite(subscriber);
						// Reset after RemoveFavorite: the row is already gone, so a
						// FavoritesChanged caused by this removal should not force a reload.
						_reloadNeeded = false;
						_emptyLabel.IsVisible = favorites.Count == 0;
					});
					favorites.Add(cell);
				}
			}
			catch (Exception)
			{
				// A failed fetch keeps the rows loaded so far and retries on the next appearance.
				_reloadNeeded = true;
				await DisplayAlert("Error", "Die Favoriten konnten nicht geladen werden. Bitte prüfen Sie Ihre Internetverbindung.", "OK");
			}
			finally
			{
				HideLoadIndicator();
			}
			// Runs after an error too, so a failed first fetch shows the empty text.
			_emptyLabel.IsVisible = favorites.Count == 0;
		}

		void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			// Clearing the selection lets the same row be tapped again.
			_listView.SelectedItem = null;
			Navigation.PushAsync(new SubscriberDetailPage(((FavoriteCellViewModel)e.Item).Subscriber, true), false);
		}

		public override AbsoluteLayout GetLayout()
		{
			return _mainLayout;
		}

		protected override double GetGlobalSearchMarginTop()
		{
			return 0;
		}

		protected override double GetGlobalSearchMarginBottom()
		{
			return 0;
		}

		protected override double GetGlobalSearchExtraWidth()
		{
			return 0;
		}
	}
}
