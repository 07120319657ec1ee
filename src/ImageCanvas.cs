/*
 * A thumbnail tile control. LoadImage, also run by setting ImageFileName, decodes the file into a
 * reduced Bitmap and frees the previous one, and OnPaint scales that bitmap again into the space
 * left inside the frame and above the caption. The Caption, Selected and HighlightColour setters
 * call Invalidate, so a change shows at the next paint. The thumbnail's size comes from Width and
 * Height at load time, so a tile resized later redraws from the same bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// One thumbnail tile in the background-images and slide-show panels: the picture fitted into
    /// the tile above an optional caption, with a coloured frame when selected. The picture is
    /// read once into a small thumbnail so the file is not kept open.
    /// </summary>
    public class ImageCanvas : Control
    {
        private Image thumbnail = null;
        private string imageFileName = "";
        private string caption = "";
        private bool selected = false;
        private Color highlightColour = SystemColors.Highlight;

        public ImageCanvas()
        {
            // UserPaint and AllPaintingInWmPaint leave all drawing to OnPaint, double buffering
            // stops flicker, ResizeRedraw repaints on resize, and Selectable lets the Focus call
            // in OnMouseDown take effect.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.Black;
            ForeColor = Color.White;
            Size = new Size(120, 90);
            Margin = new Padding(3);
        }

        /// <summary>The picture file shown; setting it loads the thumbnail ("" or a missing file shows an empty tile).</summary>
        public string ImageFileName
        {
            get { return imageFileName; }
            set { LoadImage(value); }
        }

        /// <summary>The slide number or list position the tile stands for.</summary>
        public int Index { get; set; }

        /// <summary>Text drawn under the picture ("" = none).</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Invalidate(); }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected != value)
                {
                    selected = value;
                    Invalidate();
                }
            }
        }

        public Color HighlightColour
        {
            get { return highlightColour; }
            set { highlightColour = value; Invalidate(); }
        }

        /// <summary>The thumbnail (null when no picture could be read).</summary>
        public Image Thumbnail
        {
            get { return thumbnail; }
        }

        /// <summary>Reads InFile into a thumbnail no larger than twice the tile; returns false if it cannot be read.</summary>
        public bool LoadImage(string InFile)
        {
            imageFileName = InFile ?? "";
            // The old thumbnail goes first, so a load that fails shows an empty tile rather than
            // the previous picture.
            if (thumbnail != null)
            {
                thumbnail.Dispose();
                thumbnail = null;
            }
            try
            {
                if (imageFileName != "" && File.Exists(imageFileName))
                {
                    // Image.FromStream needs its stream for the image's lifetime; drawing into a
                    // separate Bitmap lets both the stream and the decoded image be closed at the
                    // end of this block.
                    using (FileStream fs = new FileStream(imageFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (Image img = Image.FromStream(fs))
                    {
                        // The floor of 16 keeps a tile with no size yet from making a zero-sized
                        // bitmap.
                        int maxW = Math.Max(Width * 2, 16);
                        int maxH = Math.Max(Height * 2, 16);
                        // Capped at 1, so pictures are only reduced. For a 120x90 tile the limit
                        // is 240x180; a 1920x1080 picture gets min(0.125, 0.167) = 0.125 and
                        // becomes 240x135, while a 100x50 picture stays as it is.
                        float ratio = Math.Min(1f, Math.Min((float)maxW / img.Width, (float)maxH / img.Height));
                        // At least 1 pixel each way, since a very thin picture could otherwise
                        // round to 0.
                        int w = Math.Max(1, (int)(img.Width * ratio));
                        int h = Math.Max(1, (int)(img.Height * ratio));
                        Bitmap b = new Bitmap(w, h);
                        using (Graphics g = Graphics.FromImage(b))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(img, 0, 0, w, h);
                        }
                        thumbnail = b;
                    }
                }
            }
            catch (Exception)
            {
                thumbnail = null;
            }
            Invalidate();
            return thumbnail != null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int border = selected ? 3 : 1;
            int captionH = caption != "" ? Font.Height + 2 : 0;
            // The drawing area lies inside the frame plus one pixel and above the caption: a
            // 120x90 unselected tile with no caption gives (2, 2, 116, 86).
            Rectangle area = new Rectangle(border + 1, border + 1, Math.Max(1, Width - 2 * border - 2), Math.Max(1, Height - 2 * border - 2 - captionH));
            if (thumbnail != null)
            {
                // There is no cap here, so a small thumbnail is enlarged to fill the area; it is
                // centred along the spare dimension.
                float ratio = Math.Min((float)area.Width / thumbnail.Width, (float)area.Height / thumbnail.Height);
                int w = (int)(thumbnail.Width * ratio);
                int h = (int)(thumbnail.Height * ratio);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(thumbnail, area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
            }
            if (captionH > 0)
            {
                TextRenderer.DrawText(g, caption, Font, new Rectangle(0, Height - captionH - border, Width, captionH), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
            using (Pen p = new Pen(selected ? highlightColour : Color.Gray, border))
            {
                // A pen's stroke is centred on the rectangle, so offsetting by half the width
                // keeps a 3-pixel frame inside the control.
                g.DrawRectangle(p, border / 2, border / 2, Width - border, Height - border);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && thumbnail != null)
            {
                thumbnail.Dispose();
                thumbnail = null;
            }
            base.Dispose(disposing);
        }
    }
}
