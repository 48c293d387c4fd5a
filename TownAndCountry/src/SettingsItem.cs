/*
 * Builds the rows of a settings list as Android views, with SettingsItem holding the data for one
 * row that a row view's Setup copies in. Every row derives from SettingsListViewBaseItem, which
 * lays out a hidden icon and a stretching column of title and description. Subclasses either
 * restyle that row or append a control after the column: a checkbox, a slider or a cycling button.
 * The controls report changes through their events. All sizes come from SizeHelper, so
 * SizeHelper.Init must have run before any row is made, or the heights and widths come out as
 * zero.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Color = Android.Graphics.Color;

namespace TownAndCountry
{
    /// <summary>
    /// Plain data for one row. Setup reads Index, Title, Description and ImageFile; nothing here
    /// reads Type or checks any value.
    /// </summary>
    class SettingsItem
    {
        /// <summary>
        /// The values are the list's view types, so they run from zero without gaps.
        /// </summary>
        public enum SettingType
        {
            Item, Separator, SectionHeader, SectionSubtitle, Checkbox, Slider, CycleColour, CycleText
        }

        public string Title { get; set; }
        public string Description { get; set; }
        public int Index { get; set; }
        public SettingType Type { get; set; }
        public string ImageFile { get; set; }
    }

    /// <summary>
    /// A row of the settings list: icon, title and description; the other rows add their control.
    /// </summary>
    class SettingsListViewBaseItem : LinearLayout
    {
        protected readonly CustomImageView icon;
        protected readonly CustomTextView title, description;
        protected readonly LinearLayout texts;

        public SettingsListViewBaseItem(Context context) : base(context)
        {
            Orientation = Orientation.Horizontal;
            // Every row gets the same height, SettingsListItemHeight. It is 0 until
            // SizeHelper.Init has set it.
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, SizeHelper.SettingsListItemHeight);
            icon = new CustomImageView(context);
            // The icon is a square whose side equals the row height.
            icon.LayoutParameters = new LinearLayout.LayoutParams(SizeHelper.SettingsListItemHeight, SizeHelper.SettingsListItemHeight);
            // Gone takes no space, so the text column starts at the left edge until Setup gives
            // the row an image.
            icon.Visibility = ViewStates.Gone;
            AddView(icon);
            texts = new LinearLayout(context);
            texts.Orientation = Orientation.Vertical;
            // Width 0 with weight 1 makes the column take whatever width the icon and any control
            // a subclass appends leave free. This keeps those controls pinned at the right edge.
            var textsParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent);
            textsParams.Weight = 1;
            texts.LayoutParameters = textsParams;
            AddView(texts);
            title = LabelHelper.CreateLabel(context, "", FontHelpers.MidFont18, GravityFlags.Start, AppDelegate.ForegroundBrush);
            description = LabelHelper.CreateLabel(context, "", FontHelpers.SmallerFont12, GravityFlags.Start, AppDelegate.SubtleBrush);
            texts.AddView(title);
            texts.AddView(description);
        }

        public int Index { get; private set; }

        public virtual void Setup(SettingsItem item)
        {
            Index = item.Index;
            title.Text = item.Title;
            description.Text = item.Description;
            // A null or empty description is hidden, leaving the column to the title alone.
            description.Visibility = string.IsNullOrEmpty(item.Description) ? ViewStates.Gone : ViewStates.Visible;
            if (item.ImageFile != null)
            {
                icon.SetImageFile(Context, item.ImageFile);
                icon.Visibility = ViewStates.Visible;
            }
        }
    }

    class SettingsListViewSeparatorItem : SettingsListViewBaseItem
    {
        public SettingsListViewSeparatorItem(Context context) : base(context)
        {
            // Overrides the base height with a scaled 20. For example, a 1920-pixel-high screen
            // gives HUnit 2, so the row is 40 pixels.
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, SizeHelper.ValueOfHeight(20));
        }
    }

    class SettingsListViewHeaderItem : SettingsListViewBaseItem
    {
        public SettingsListViewHeaderItem(Context context) : base(context)
        {
            title.TextColor = AppDelegate.AccentBrush;
        }
    }

    class SettingsListViewSubtitleItem : SettingsListViewBaseItem
    {
        public SettingsListViewSubtitleItem(Context context) : base(context)
        {
            title.TextSize = FontHelpers.SmallFont15;
        }
    }

    class SettingsListViewCheckItem : SettingsListViewBaseItem
    {
        readonly CheckBox checkBox;

        public event EventHandler CheckChanged;

        public SettingsListViewCheckItem(Context context) : base(context)
        {
            checkBox = new CheckBox(context);
            // Fires whenever the checked state changes, including when Checked is set from code,
            // not only on user taps.
            checkBox.CheckedChange += (sender, e) => CheckChanged?.Invoke(this, EventArgs.Empty);
            AddView(checkBox);
            // A tap anywhere on the row toggles the box, and the toggle in turn raises
            // CheckChanged through the handler above.
            Click += (sender, e) => Checked = !Checked;
        }

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value; }
        }
    }

    class SettingsListViewSliderItem : SettingsListViewBaseItem
    {
        readonly SeekBar seekBar;

        public event EventHandler ValueChanged;

        public SettingsListViewSliderItem(Context context) : base(context)
        {
            seekBar = new SeekBar(context);
            // Progress runs from 0 to 100, which is what lets PercentValue read as a percentage.
            seekBar.Max = 100;
            // The bar is a third of the screen width; for example, a 1080-pixel screen gives 360.
            seekBar.LayoutParameters = new LinearLayout.LayoutParams(SizeHelper.ScreenWidth / 3, ViewGroup.LayoutParams.WrapContent);
            seekBar.ProgressChanged += (sender, e) =>
            {
                // Only user drags raise ValueChanged, so setting PercentValue from code stays
                // silent, unlike the check row.
                if (e.FromUser)
                    ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            AddView(seekBar);
        }

        public int PercentValue
        {
            get { return seekBar.Progress; }
            set { seekBar.Progress = value; }
        }
    }

    /// <summary>
    /// A button that steps through a list of choices, showing the selected one.
    /// </summary>
    abstract class SettingsListViewCycleItem : SettingsListViewBaseItem
    {
        protected readonly Button button;
        /// <summary>
        /// Starts at 0, but nothing is drawn until SelectedIndex is set, because only its setter
        /// calls ShowChoice.
        /// </summary>
        int selectedIndex;

        public event EventHandler ButtonClicked;

        protected SettingsListViewCycleItem(Context context, int width) : base(context)
        {
            button = new Button(context);
            button.LayoutParameters = new LinearLayout.LayoutParams(width, SizeHelper.SettingsListItemHeight);
            button.Click += (sender, e) =>
            {
                // Wraps around: with 3 choices, index 2 becomes (2 + 1) % 3 = 0. An empty choice
                // list makes the modulo throw DivideByZeroException.
                SelectedIndex = (selectedIndex + 1) % ChoiceCount;
                // The event is raised after the new index is stored and shown, so handlers read
                // the advanced SelectedIndex.
                ButtonClicked?.Invoke(this, EventArgs.Empty);
            };
            AddView(button);
        }

        protected abstract int ChoiceCount { get; }
        protected abstract void ShowChoice(int index);

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                // There is no range check here; ShowChoice indexes its array directly, so an index
                // outside the choices throws there.
                selectedIndex = value;
                ShowChoice(value);
            }
        }
    }

    class SettingsListViewCycleColourItem : SettingsListViewCycleItem
    {
        readonly Color[] colours;

        /// <summary>
        /// The colour button is square, with each side equal to the row height.
        /// </summary>
        public SettingsListViewCycleColourItem(Context context, Color[] colours) : base(context, SizeHelper.SettingsListItemHeight)
        {
            this.colours = colours;
        }

        protected override int ChoiceCount
        {
            get { return colours.Length; }
        }

        protected override void ShowChoice(int index)
        {
            button.SetBackgroundColor(colours[index]);
        }
    }

    class SettingsListViewCycleTextItem : SettingsListViewCycleItem
    {
        string[] names;

        /// <summary>
        /// The width is in design units and is scaled by ValueOfWidth. For example, 200 on a
        /// 1080-pixel-wide screen gives (int)(200 × 1080 / 640) = 337.
        /// </summary>
        public SettingsListViewCycleTextItem(Context context, string[] names, int width) : base(context, SizeHelper.ValueOfWidth(width))
        {
            this.names = names;
        }

        protected override int ChoiceCount
        {
            get { return names.Length; }
        }

        protected override void ShowChoice(int index)
        {
            button.Text = names[index];
        }

        /// <summary>
        /// This is an overload, not an override of the base Setup. It replaces the choices first,
        /// so that the ShowChoice call made by setting SelectedIndex reads the new array.
        /// </summary>
        public void Setup(string[] names, int selectedIndex)
        {
            this.names = names;
            SelectedIndex = selectedIndex;
        }
    }
}
