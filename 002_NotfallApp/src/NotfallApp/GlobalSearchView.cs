/*
 * Offers search suggestions for two entries, TxtWas for the subject and TxtWo for the location,
 * and starts a search from them. Each text change cancels the previous pending lookup, waits one
 * second, asks XDAT2Manager for suggestions and shows them in ListViewSuggestions. The focus flags
 * remember which entry gained focus last, so a picked suggestion is written back into that entry.
 * Completing either entry or tapping find runs startSearch, which checks the input, pushes
 * HitListPage, clears the suggestions, collapses the view and toggles the global search on the
 * parent NotfallAppPage. The host sets RefreshThisView and OnTransparentLayerTapped, and they are
 * called only when they are non-null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NotfallApp
{
    public partial class GlobalSearchView : ContentView
    {
        /// <summary>
        /// Selects which XDAT2Manager suggestion call OnInputChanged makes.
        /// </summary>
        private enum InputTypeEnum
        {
            Subject,
            Location,
        }

        /// <summary>
        /// Holds the token of the latest pending lookup and is shared by OnInputChanged,
        /// startSearch and ReloadSuggestionList. Each new lookup cancels the old token before
        /// replacing it, so only the most recent input can produce suggestions.
        /// </summary>
        private CancellationTokenSource _suggestionCancellationTokenSource;

        public Action OnTransparentLayerTapped;

        public Action RefreshThisView;

        /// <summary>
        /// The Focused handlers always set this flag and textWo_focused as a pair, so at most one
        /// of them is true. Both start false, so a selection made before either entry was focused
        /// writes nothing.
        /// </summary>
        bool textWas_focused = false;

        bool textWo_focused = false;

        bool listitem_clicked = false;

        public GlobalSearchView()
        {
            this.InitializeComponent();

            this.TxtWas.TextChanged += OnTxtWasChanged;

            this.TxtWas.Focused += (sender, e) =>
            {
                // An empty list also cancels any pending lookup inside ReloadSuggestionList, so
                // suggestions meant for the other entry cannot appear after the focus switch.
                this.ReloadSuggestionList(new List<string>());
                if (this.RefreshThisView != null)
                {
                    this.RefreshThisView();
                }

                this.textWas_focused = true;
                this.textWo_focused = false;
            };

            this.TxtWas.Unfocused += (sender, e) =>
            {
                if (this.RefreshThisView != null)
                {
                    this.RefreshThisView();
                }
            };

            this.TxtWo.TextChanged += OnTxtWoChanged;

            this.TxtWo.Focused += (sender, e) =>
            {
                this.ReloadSuggestionList(new List<string>());
                if (this.RefreshThisView != null)
                {
                    this.RefreshThisView();
                }

                this.textWas_focused = false;
                this.textWo_focused = true;
            };

            this.TxtWo.Unfocused += (sender, e) =>
            {
                if (this.RefreshThisView != null)
                {
                    this.RefreshThisView();
                }
            };

            this.TxtWas.Completed += (sender, e) =>
            {
                this.startSearch();
            };

            this.TxtWo.Completed += (sender, e) =>
            {
                this.startSearch();
            };

            // The TextChanged handlers are already attached at this point, so filling TxtWo from
            // the cached address also schedules a location lookup.
            GetCurrentAddress();
            // The overlay is black with alpha 0.5, so it is half transparent.
            this.GridTransparentLayer.BackgroundColor = new Color(0, 0, 0, 0.5);

            // Each suggestion is a plain string bound as the cell text through "." and drawn in
            // black.
            DataTemplate dataTemplate = new DataTemplate(typeof(TextCell));
            dataTemplate.SetBinding(TextCell.TextProperty, ".");
            dataTemplate.SetValue(TextCell.TextColorProperty, Color.Black);
            ListViewSuggestions.ItemTemplate = dataTemplate;
            ListViewSuggestions.SeparatorColor = Color.Black;

            ListViewSuggestions.ItemSelected += (sender, e) =>
            {
                listitem_clicked = true;

                // Writing Text raises TextChanged, so a picked suggestion starts a new lookup.
                // Focus keeps the keyboard on the entry that was edited.
                if (textWo_focused)
                {
                    this.TxtWo.Text = e.SelectedItem.ToString();
                    this.TxtWo.Focus();
                }
                else if (textWas_focused)
                {
                    this.TxtWas.Text = e.SelectedItem.ToString();
                    this.TxtWas.Focus();
                };
            };
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // Clears and hides stale suggestions whenever the view gets a new parent.
            this.ReloadSuggestionList(new List<string>());
        }

        public void OnTxtWoChanged(object sender, TextChangedEventArgs e)
        {
            this.OnInputChanged(GlobalSearchView.InputTypeEnum.Location);
        }

        public void OnTxtWasChanged(object sender, TextChangedEventArgs e)
        {
            this.OnInputChanged(GlobalSearchView.InputTypeEnum.Subject);
        }

        public void OnAppear()
        {
            this.GetCurrentAddress();
        }

        private void GetCurrentAddress()
        {
            // Only a non-null cached address is applied; otherwise TxtWo keeps its current text.
            var currentCacheLocation = NotfallAppSettings.CurrentAddress;
            if (currentCacheLocation != null)
            {
                this.SetCurrentAddress(currentCacheLocation);
            }
        }

        public void SetCurrentAddress(NotfallAppLocation location)
        {
            // The update runs on the main thread, so callers on any thread may use this method.
            // The text is written only when City, PLZ and Street are all non-empty, in the form
            // "City, PLZ, Street".
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!string.IsNullOrEmpty(location.City) && !string.IsNullOrEmpty(location.PLZ) && !string.IsNullOrEmpty(location.Street))
                {
                    this.TxtWo.Text = location.City + ", " + location.PLZ + ", " + location.Street;
                }
            });
        }

        /// <summary>
        /// Debounces typing. For example, typing three characters within one second cancels the
        /// first two delays, and only the third lookup runs. The entry text is read after the
        /// delay, so the lookup uses the latest input. Any exception, including cancellation, is
        /// swallowed, and callers discard the returned task.
        /// </summary>
        private async Task OnInputChanged(InputTypeEnum inputTyp)
        {
            //Stop previous search task to show the suggestions faster
            if (_suggestionCancellationTokenSource!=null)
                _suggestionCancellationTokenSource.Cancel();
            _suggestionCancellationTokenSource = new CancellationTokenSource();

            try
            {
                // The same token is passed to the lookup call below, so a newer keystroke also
                // aborts a request that is already running.
                await Task.Delay(1000, _suggestionCancellationTokenSource.Token);

                Task<List<string>> task = null;
                switch (inputTyp)
                {
                    case InputTypeEnum.Subject:
                        task = XDAT2Manager.GetSuggestionsForSubject(TxtWas.Text, _suggestionCancellationTokenSource.Token);
                        break;
                    case InputTypeEnum.Location:
                        task = XDAT2Manager.GetSuggestionsForLocation(TxtWo.Text, _suggestionCancellationTokenSource.Token);
                        break;
                }

                var suggestions = await task;

                // The list is replaced on the main thread because the await may have resumed
                // elsewhere.
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.ReloadSuggestionList(suggestions);
                });
            }
            catch (Exception)
            {
                //Unable to connect (No Network-ConnectionProblem,...), just leave without error output
            }

            // This runs on success, cancellation and failure alike.
            if (this.RefreshThisView != null)
            {
                this.RefreshThisView();
            }
        }

        void OnGridTransparentLayerTapped(object sender, EventArgs e)
        {
            if (this.OnTransparentLayerTapped != null)
            {
                this.OnTransparentLayerTapped();
            }
        }

        public void OnFindTapped(object sender, EventArgs e)
        {
            this.startSearch();
        }

        /// <summary>
        /// Unfocusing first lets the following Focus raise Focused again, whose handler clears the
        /// suggestion list and marks TxtWo as the active entry.
        /// </summary>
        public void OnTappedResetWo(object sender, EventArgs e)
        {
            this.TxtWo.Unfocus();
            this.TxtWo.Text = "";
            this.TxtWo.Focus();
        }
        public void OnTappedResetWas(object sender, EventArgs e)
        {
            this.TxtWas.Unfocus();
            this.TxtWas.Text = "";
            this.TxtWas.Focus();
        }

        /// <summary>
        /// An empty subject shows a hint and stops; the alert is not awaited, and an exception from
        /// GetParentPage is swallowed. An empty location asks for confirmation: "Ok" continues with
        /// an empty location, while "Abbrechen" returns.
        /// </summary>
        private async void startSearch()
        {
            if (string.IsNullOrEmpty(this.TxtWas.Text))
            {
                try
                {
                    this.GetParentPage().DisplayAlert("Bitte Suchbegriff eingeben", "Bitte geben Sie ein, nach was Sie suchen möchten", "OK");
                }
                catch
                {
                }
                return;
            }

            if (string.IsNullOrEmpty(this.TxtWo.Text))
            {
                if (!await this.GetParentPage().DisplayAlert("Die Ortseingabe ist nicht vollständig", "Möchten Sie einen Ort eingeben, oder sollen wir für Sie eine Suche an Ihrem Standort durchführen?", "Ok", "Abbrechen"))
                {
                    return;
                }
            }

            this.Navigation.PushAsync(new HitListPage(this.TxtWas.Text, this.TxtWas.Text, this.TxtWo.Text, false), false);

            //Stop previous search task to show the suggestions faster
            if (_suggestionCancellationTokenSource != null)
                _suggestionCancellationTokenSource.Cancel();

            this.ReloadSuggestionList(new List<string>());
            // A duration of 0 collapses the view to zero height immediately.
            this.LayoutTo(new Rectangle(this.Bounds.X, this.Bounds.Y, this.Bounds.Width, 0), 0, null);

            // Provide a callback action to toggle visibility of gsv in notfallapppage.
            ((NotfallAppPage)this.GetParentPage()).ToggleGlobalSearch();
        }

        /// <summary>
        /// An empty list hides the suggestions and cancels the pending lookup, which is how focus
        /// changes and searches abort lookups still in flight. A non-empty list is shown as given.
        /// </summary>
        private void ReloadSuggestionList(List<string> suggestions)
        {
            if (suggestions.Count == 0)
            {
                //Stop previous search task to show the suggestions faster
                if (_suggestionCancellationTokenSource != null)
                    _suggestionCancellationTokenSource.Cancel();

                this.ListViewSuggestions.IsVisible = false;
                this.ListViewSuggestions.ItemsSource = new List<string>();
            }
            else
            {
                this.ListViewSuggestions.IsVisible = true;
                this.ListViewSuggestions.ItemsSource = suggestions;
            }
        }
    }
}
