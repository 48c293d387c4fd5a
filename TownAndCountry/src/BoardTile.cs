/*
 * Each tile keeps an ordered list of possible contents and an index into it, -1 until the first
 * content is added. Tap, SetNote, the Select methods and Restore all go through Select, which sets
 * the index and note, redraws, and returns a TileStatus for the page to store. OnDraw paints the
 * background, red while a blink is on, then an optional border, an optional background content,
 * and the current content on top. Colours are copied into static fields by InitializeColours, so a
 * theme change shows only after it runs again; images are cached statically by file name for every
 * tile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Color = Android.Graphics.Color;

namespace TownAndCountry
{
    public enum BoardTileContentType
    {
        /// <summary>
        /// EmptyUndefined is also what a tile with no contents reports.
        /// </summary>
        EmptyUndefined, EmptySure, Image, TextFixed, Note
    }

    public enum ContentBrush
    {
        Normal, Subtle, Accent
    }

    public enum FillShape
    {
        Square, Circle
    }

    public enum BlinkType
    {
        Background, Opacity
    }

    public class Thickness
    {
        /// <summary>
        /// Shared instances; a width of 0 draws no border.
        /// </summary>
        public static readonly Thickness noThickness = new Thickness(0);
        public static readonly Thickness normalThickness = new Thickness(1);

        public Thickness(float width)
        {
            Width = width;
        }

        public float Width { get; }
    }

    /// <summary>
    /// What a change did to a tile: the tile, the content it shows now (by its type and text, so
    /// the order the contents were added in doesn't matter) and its note; replayed in order,
    /// these give the board back.
    /// </summary>
    public class TileStatus
    {
        public TileStatus(int tileIndex, BoardTileContentType contentType, string contentText, string note)
        {
            TileIndex = tileIndex;
            ContentType = contentType;
            // A null text is stored as "", which matches Restore, where a null content text also
            // counts as "".
            ContentText = contentText ?? "";
            Note = note;
        }

        public int TileIndex { get; }
        public BoardTileContentType ContentType { get; }
        public string ContentText { get; }
        public string Note { get; }
    }

    public class BoardTileContent
    {
        public BoardTileContentType Type { get; set; }
        public string Text { get; set; }
        public string ImageFile { get; set; }
        public ContentBrush Brush { get; set; }
        public FillShape Shape { get; set; }
        public float Opacity { get; set; } = 1f;
        public float ImageZoom { get; set; } = 1f;
        public bool ImageInTopLeftCorner { get; set; }

        public int OpacityInt
        {
            // Truncated to 0–255 for paint and drawable alpha; an opacity of 1 gives 255 and 0.5
            // gives 127.
            get { return (int)(Opacity * 255); }
        }
    }

    /// <summary>
    /// A board square that draws itself. It shows the first content added until a tap steps it
    /// through its possible contents in the order they were added (the note is set by holding
    /// it, not by tapping).
    /// </summary>
    public class BoardTile : View
    {
        /// <summary>
        /// Shared by every tile and set only by InitializeColours.
        /// </summary>
        static Color normalColour, subtleColour, accentColour, backgroundColour, errorColour;
        /// <summary>
        /// Keyed by file name and shared by every tile; entries are never removed.
        /// </summary>
        static readonly Dictionary<string, Drawable> images = new Dictionary<string, Drawable>();

        readonly List<BoardTileContent> contents = new List<BoardTileContent>();
        /// <summary>
        /// -1 means nothing to show; AddPossibleContent sets it to 0 when the first content
        /// arrives.
        /// </summary>
        int currentIndex = -1;
        string note = "";
        Thickness border = Thickness.normalThickness;
        bool highlighted;
        protected BoardTileContent backgroundContent;

        public event EventHandler Tapped;
        public event EventHandler Held;

        static BoardTile()
        {
            InitializeColours();
        }

        public BoardTile(Context context, float side, int index) : base(context)
        {
            Index = index;
            // The side is truncated to whole pixels; AddTileToBoardGrid later replaces these
            // parameters.
            LayoutParameters = new ViewGroup.LayoutParams((int)side, (int)side);
            // The tile itself is the sender, which the page casts back to BoardTile.
            Click += (sender, e) => Tapped?.Invoke(this, EventArgs.Empty);
            LongClick += (sender, e) => Held?.Invoke(this, EventArgs.Empty);
        }

        public int Index { get; }
        public bool BackgroundImageAsNotation { get; set; }

        public Rectangle Bounds
        {
            get { return new Rectangle(0, 0, Width, Height); }
        }

        public BoardTileContent CurrentContent
        {
            // Null while the tile has no contents.
            get { return currentIndex < 0 ? null : contents[currentIndex]; }
        }

        public BoardTileContentType CurrentContentType
        {
            get { return currentIndex < 0 ? BoardTileContentType.EmptyUndefined : contents[currentIndex].Type; }
        }

        public string Note
        {
            get { return note; }
        }

        public static void InitializeColours()
        {
            normalColour = AppDelegate.ForegroundBrush;
            subtleColour = AppDelegate.SubtleBrush;
            accentColour = AppDelegate.AccentBrush;
            backgroundColour = AppDelegate.BackgroundBrush;
            errorColour = Color.Red;
        }

        public BoardTileContent AddPossibleContent(BoardTileContentType type, string text, string imageFile, ContentBrush brush, FillShape shape)
        {
            var content = new BoardTileContent { Type = type, Text = text, ImageFile = imageFile, Brush = brush, Shape = shape };
            contents.Add(content);
            // A tile shows its first content until something selects another one.
            if (currentIndex < 0)
                currentIndex = 0;
            return content;
        }

        public void SetBackgroundItem(BoardTileContentType type, string text, string imageFile, ContentBrush brush, FillShape shape, float opacity)
        {
            backgroundContent = new BoardTileContent { Type = type, Text = text, ImageFile = imageFile, Brush = brush, Shape = shape, Opacity = opacity };
            Invalidate();
        }

        public void CycleContent()
        {
            // Wraps from the last content back to the first; with 3 contents, index 2 goes to 0.
            // It needs at least one content, since the modulo divides by the count.
            currentIndex = (currentIndex + 1) % contents.Count;
            Invalidate();
        }

        public string GetCurrentFixedTextValue()
        {
            // Only a fixed text counts; any other content gives "".
            return CurrentContentType == BoardTileContentType.TextFixed ? CurrentContent.Text : "";
        }

        /// <summary>
        /// Steps to the next content that is not the note; from the note, back to the first one.
        /// </summary>
        public TileStatus Tap()
        {
            // From a note, a tap goes back to content 0 and clears the note text.
            if (CurrentContentType == BoardTileContentType.Note)
                return Select(0, "");
            // With nothing selected, stepping starts as if content 0 were current.
            int from = Math.Max(currentIndex, 0);
            int next = from;
            do
            {
                // Note contents are skipped; with contents [EmptyUndefined, EmptySure, Note,
                // TextFixed] and index 1, index 2 is a note, so the tap lands on 3, and the next
                // tap wraps to 0.
                next = (next + 1) % contents.Count;
            } while (contents[next].Type == BoardTileContentType.Note && next != from);
            return Select(next, "");
        }

        /// <summary>
        /// Puts a note on the tile; a blank note takes the tile back to its first content.
        /// </summary>
        public TileStatus SetNote(string text)
        {
            // The first note content, or -1 when the tile has none.
            int noteIndex = contents.FindIndex(c => c.Type == BoardTileContentType.Note);
            // A blank note, or a tile without a note content, goes back to content 0 with the note
            // cleared.
            if (string.IsNullOrWhiteSpace(text) || noteIndex < 0)
                return Select(0, "");
            return Select(noteIndex, text);
        }

        public TileStatus SelectEmptySure()
        {
            // These three expect the tile to have such a content: FindIndex gives -1 otherwise,
            // and Select indexes the list with it.
            return Select(contents.FindIndex(c => c.Type == BoardTileContentType.EmptySure), "");
        }

        public TileStatus SelectImage()
        {
            return Select(contents.FindIndex(c => c.Type == BoardTileContentType.Image), "");
        }

        public TileStatus SelectTextFixedValue(string value)
        {
            return Select(contents.FindIndex(c => c.Type == BoardTileContentType.TextFixed && c.Text == value), "");
        }

        public void Restore(TileStatus tileStatus)
        {
            // Matched by type and text, so the saved status still fits if contents were added in
            // another order; a status with no matching content is skipped.
            int index = contents.FindIndex(c => c.Type == tileStatus.ContentType && (c.Text ?? "") == tileStatus.ContentText);
            if (index >= 0)
                Select(index, tileStatus.Note);
        }

        TileStatus Select(int index, string noteText)
        {
            currentIndex = index;
            note = noteText ?? "";
            Invalidate();
            // The status holds the content's type and text, not its position in the list.
            return new TileStatus(Index, contents[currentIndex].Type, contents[currentIndex].Text, note);
        }

        public void SetBorder(Thickness thickness)
        {
            border = thickness;
            Invalidate();
        }

        public void FadeIn()
        {
            // Starts fully transparent and fades to opaque over 300 ms.
            Alpha = 0;
            Animate().Alpha(1).SetDuration(300).Start();
        }

        /// <summary>
        /// Blinks the tile three times, by its background or by its opacity.
        /// </summary>
        public void Blink(BlinkType blinkType)
        {
            // Six steps, 150 ms apart: on at 150, 450 and 750 ms, and off at 300, 600 and 900 ms,
            // so the tile ends unhighlighted and opaque.
            var handler = new Handler();
            for (int i = 1; i <= 6; i++)
            {
                bool on = i % 2 == 1;
                handler.PostDelayed(() =>
                {
                    if (blinkType == BlinkType.Background)
                        highlighted = on;
                    else
                        Alpha = on ? 0.2f : 1f;
                    Invalidate();
                }, i * 150);
            }
        }

        protected Color BrushColour(ContentBrush brush)
        {
            switch (brush)
            {
                case ContentBrush.Subtle:
                    return subtleColour;
                case ContentBrush.Accent:
                    return accentColour;
                default:
                    return normalColour;
            }
        }

        protected Drawable GetContentImage(string imageFile)
        {
            Drawable image;
            if (!images.TryGetValue(imageFile, out image))
            {
                image = ImageHelper.GetBitmapDrawable(Context, imageFile);
                images[imageFile] = image;
            }
            return image;
        }

        protected override void OnDraw(Canvas canvas)
        {
            // A fresh paint on each draw; the stroke style set for the border does not leak into
            // the next draw.
            var paint = new Paint();
            paint.Color = highlighted ? errorColour : backgroundColour;
            canvas.DrawRect(0, 0, Width, Height, paint);
            if (border.Width > 0)
            {
                paint.Color = subtleColour;
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = border.Width;
                // The border is drawn in the subtle colour along the tile's edges, over the
                // background.
                canvas.DrawRect(0, 0, Width, Height, paint);
            }
            // The background content is drawn first, so the current content lies on top of it.
            if (backgroundContent != null)
                DrawContent(canvas, backgroundContent);
            var content = CurrentContent;
            if (content != null)
                DrawContent(canvas, content);
        }

        void DrawContent(Canvas canvas, BoardTileContent content)
        {
            switch (content.Type)
            {
                case BoardTileContentType.EmptySure:
                    // A sure-empty tile is drawn as a dot in its own brush.
                    DrawText(canvas, new BoardTileContent { Text = "•", Brush = content.Brush });
                    break;
                case BoardTileContentType.Image:
                    var image = GetContentImage(content.ImageFile);
                    // The cached drawable is shared by every tile, so its alpha and bounds are set
                    // again before each draw.
                    image.Alpha = content.OpacityInt;
                    image.Bounds = new Rect(0, 0, Width, Height);
                    image.Draw(canvas);
                    break;
                case BoardTileContentType.TextFixed:
                    DrawTextBlock(canvas, content);
                    break;
                case BoardTileContentType.Note:
                    // A note content draws only when there is note text, always in the accent
                    // colour.
                    if (note.Length > 0)
                        DrawText(canvas, new BoardTileContent { Text = note, Brush = ContentBrush.Accent }, accentColour);
                    break;
            }
        }

        /// <summary>
        /// Draws a fixed text; a page's tile may draw it another way. The dot and the notes are
        /// always drawn as text.
        /// </summary>
        protected virtual void DrawTextBlock(Canvas canvas, BoardTileContent content, Color? overrideColour = null)
        {
            DrawText(canvas, content, overrideColour);
        }

        void DrawText(Canvas canvas, BoardTileContent content, Color? overrideColour = null)
        {
            // Blank text draws nothing.
            if (string.IsNullOrWhiteSpace(content.Text))
                return;
            var paint = new Paint();
            paint.Flags = PaintFlags.AntiAlias;
            paint.Color = overrideColour ?? BrushColour(content.Brush);
            paint.Alpha = content.OpacityInt;
            // The text size is 60% of the tile height, centred on a baseline at 70%; a 100-pixel
            // tile gets 60-pixel text on a baseline at y = 70.
            paint.TextSize = Height * 0.6f;
            paint.TextAlign = Paint.Align.Center;
            canvas.DrawText(content.Text, Width / 2f, Height * 0.7f, paint);
        }
    }
}
