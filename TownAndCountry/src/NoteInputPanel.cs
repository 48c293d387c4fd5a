/*
 * Shows one equal-width button per note character in a horizontal row. The row is twice the
 * big-button height and starts hidden. Setting AvailableNoteChars rebuilds the buttons, while Show
 * and Hide only toggle visibility.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace TownAndCountry
{
    /// <summary>
    /// The row of note characters shown while a tile is held; choosing one raises NoteSelected
    /// with it and hides the row.
    /// </summary>
    public class NoteInputPanel : LinearLayout
    {
        string availableNoteChars;

        public event EventHandler<string> NoteSelected;

        public NoteInputPanel(Context context, string availableNoteChars) : base(context)
        {
            Orientation = Orientation.Horizontal;
            LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, SizeHelper.BigButtonSize * 2);
            Visibility = ViewStates.Gone;
            // Goes through the property setter, so the buttons exist as soon as the constructor
            // returns.
            AvailableNoteChars = availableNoteChars;
        }

        public string AvailableNoteChars
        {
            get { return availableNoteChars; }
            set
            {
                availableNoteChars = value;
                // Old buttons are dropped first, so setting a string twice does not duplicate
                // them. An empty string leaves the row with no buttons, and null throws in the
                // foreach.
                RemoveAllViews();
                foreach (var c in value)
                {
                    var button = new SimpleButton(Context);
                    button.Text = c.ToString();
                    button.TextSize = FontHelpers.MidFont18;
                    button.TextColor = AppDelegate.AccentBrush;
                    // Width 0 with weight 1 splits the row evenly. For example, five characters
                    // give each button a fifth of the width.
                    var buttonParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent);
                    buttonParams.Weight = 1;
                    button.LayoutParameters = buttonParams;
                    button.Click += (sender, e) =>
                    {
                        // Hiding happens before the event, so a handler that calls Show leaves the
                        // row visible.
                        Visibility = ViewStates.Gone;
                        NoteSelected?.Invoke(this, button.Text);
                    };
                    AddView(button);
                }
            }
        }

        public void Show()
        {
            Visibility = ViewStates.Visible;
        }

        public void Hide()
        {
            Visibility = ViewStates.Gone;
        }
    }
}
