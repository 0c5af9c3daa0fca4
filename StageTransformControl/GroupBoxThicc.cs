/*
 * Draws a group box whose border sides each have their own color, thickness and style, with the
 * title centered in a separately bordered box on the top edge. Every border setter runs through
 * ApplyDisposeActionCaller, which wraps the change in a DisposeActionCaller built from ReleaseLock
 * and TakeLock. A shared lockCount holds back invalidation while it is nonzero, and the surface is
 * repainted once the count falls back to zero. Setting the combined BorderColor, BorderThickness
 * or BorderStyle overwrites all four per-side values, so set it before any single side. An
 * optional RichTextBox set through SetTextBox receives text from DisplayMessage.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using StageHelperClasses;
using System.Threading;

namespace StageTransformControl
{
	public class GroupBoxThicc : GroupBox
	{
		/// <summary>
		/// Nesting depth of TakeLock calls not yet matched by ReleaseLock; while above zero,
		/// InvokeIfNecessary drops its action.
		/// </summary>
		private int lockCount = 0;
		private Color borderColor;
		private Color borderColorLeft;
		private Color borderColorTop;
		private Color borderColorRight;
		private Color borderColorBottom;
		private int borderThickness;
		private int borderThicknessLeft;
		private int borderThicknessTop;
		private int borderThicknessRight;
		private int borderThicknessBottom;
		private ButtonBorderStyle borderStyle;
		private ButtonBorderStyle borderStyleTop;
		private ButtonBorderStyle borderStyleLeft;
		private ButtonBorderStyle borderStyleBottom;
		private ButtonBorderStyle borderStyleRight;

		private RichTextBox sink = null;
		/// <summary>
		/// Last clip rectangle seen at origin (0,0), used as the full drawing area in OnPaint.
		/// </summary>
		private Rectangle rectangle;

		/// <summary>
		/// Does nothing until SetTextBox has supplied a box; replaces the box's text rather than
		/// appending.
		/// </summary>
		public void DisplayMessage(string message)
		{
			if (sink != null)
			{
				sink.Text = message;
			}
		}

		public bool IsGrayable { get; set; }
		/// <summary>
		/// When true, OnPaint traces the stored rectangle on every paint.
		/// </summary>
		public bool IsVoluble { get; set; }

		/// <summary>
		/// Captured once in the constructor; it does not follow later BackColor changes.
		/// </summary>
		public Color OriginalBackgroundColor { get; private set; }
		public static Color DisabledBackgroundColor { get; private set; }

		static GroupBoxThicc()
		{
			DisabledBackgroundColor = Color.FromArgb(255, 128, 128, 128);
		}

		/// <summary>
		/// Makes the first OnPaint only record the rectangle and request another paint.
		/// </summary>
		private bool firstTime = true;

		public GroupBoxThicc()
		{
			OriginalBackgroundColor = BackColor;
			BorderThickness = 1;
			BorderColor = Color.Black;
			BorderStyle = ButtonBorderStyle.Solid;
		}

		public void SetTextBox(RichTextBox sink)
		{
			this.sink = sink;
			// The attached box is taken out of the tab order so it does not receive keyboard focus
			// by tabbing.
			sink.TabStop = false;
		}

		/// <summary>
		/// Runs the action only when no lock is held: it is queued with BeginInvoke from another
		/// thread, or run directly on the UI thread. While locked it is discarded, not deferred.
		/// </summary>
		private void InvokeIfNecessary(Action act)
		{
			if (lockCount == 0)
			{
				if (InvokeRequired)
				{
					BeginInvoke(act);
				}
				else
				{
					act();
				}
			}
		}

		private void ApplyDisposeActionCaller(Action act)
		{
			using (new DisposeActionCaller(() => ReleaseLock(), () => TakeLock()))
			{
				act();
			}
		}

		public void TakeLock()
		{
			Interlocked.Increment(ref lockCount);
		}

		/// <summary>
		/// The count is clamped at zero, so an unmatched release cannot leave it negative and block
		/// later repaints. Reaching zero triggers one invalidation for all changes made under the
		/// lock.
		/// </summary>
		public void ReleaseLock()
		{
			int newLockCount = Interlocked.Decrement(ref lockCount);

			if (newLockCount < 0)
			{
				Interlocked.Exchange(ref lockCount, 0);
				newLockCount = 0;
			}

			if (newLockCount == 0)
			{
				InvalidateControlSurface();
			}
		}

		private void InvalidateControlSurface()
		{
			InvokeIfNecessary(() => Invalidate());
		}

		public Color BorderColor
		{
			get { return borderColor; }
			// Writes the shared value and all four sides; a later per-side setter then overrides
			// just that side.
			set { ApplyDisposeActionCaller(() => { borderColor = value; borderColorLeft = value; borderColorTop = value; borderColorRight = value; borderColorBottom = value; }); }
		}

		public Color BorderColorLeft
		{
			get { return borderColorLeft; }
			set { ApplyDisposeActionCaller(() => { borderColorLeft = value; }); }
		}

		public Color BorderColorTop
		{
			get { return borderColorTop; }
			set { ApplyDisposeActionCaller(() => { borderColorTop = value; }); }
		}

		public Color BorderColorRight
		{
			get { return borderColorRight; }
			set { ApplyDisposeActionCaller(() => { borderColorRight = value; }); }
		}

		public Color BorderColorBottom
		{
			get { return borderColorBottom; }
			set { ApplyDisposeActionCaller(() => { borderColorBottom = value; }); }
		}

		public int BorderThickness
		{
			get { return borderThickness; }
			set { ApplyDisposeActionCaller(() => { borderThickness = value; borderThicknessLeft = value; borderThicknessTop = value; borderThicknessRight = value; borderThicknessBottom = value; }); }
		}

		public int BorderThicknessLeft
		{
			get { return borderThicknessLeft; }
			set { ApplyDisposeActionCaller(() => { borderThicknessLeft = value; }); }
		}

		public int BorderThicknessTop
		{
			get { return borderThicknessTop; }
			set { ApplyDisposeActionCaller(() => { borderThicknessTop = value; }); }
		}

		public int BorderThicknessRight
		{
			get { return borderThicknessRight; }
			set { ApplyDisposeActionCaller(() => { borderThicknessRight = value; }); }
		}

		public int BorderThicknessBottom
		{
			get { return borderThicknessBottom; }
			set { ApplyDisposeActionCaller(() => { borderThicknessBottom = value; }); }
		}

		public ButtonBorderStyle BorderStyle
		{
			get { return borderStyle; }
			set { ApplyDisposeActionCaller(() => { borderStyle = value; borderStyleLeft = value; borderStyleTop = value; borderStyleRight = value; borderStyleBottom = value; }); }
		}

		public ButtonBorderStyle BorderStyleTop
		{
			get { return borderStyleTop; }
			set { ApplyDisposeActionCaller(() => { borderStyleTop = value; }); }
		}

		public ButtonBorderStyle BorderStyleLeft
		{
			get { return borderStyleLeft; }
			set { ApplyDisposeActionCaller(() => { borderStyleLeft = value; }); }
		}

		public ButtonBorderStyle BorderStyleBottom
		{
			get { return borderStyleBottom; }
			set { ApplyDisposeActionCaller(() => { borderStyleBottom = value; }); }
		}

		public ButtonBorderStyle BorderStyleRight
		{
			get { return borderStyleRight; }
			set { ApplyDisposeActionCaller(() => { borderStyleRight = value; }); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Only a clip rectangle starting at the control's origin is trusted as the full area;
			// partial repaints keep the earlier rectangle.
			bool gotZero = (e.ClipRectangle.X == 0 && e.ClipRectangle.Y == 0);

			if (firstTime || gotZero)
			{
				if (gotZero)
				{
					rectangle = e.ClipRectangle;
				}

				// The first paint stops here after asking for a full repaint, so drawing starts
				// only once a rectangle is known.
				if (firstTime)
				{
					Invalidate();
					firstTime = false;
					return;
				}
			}

			base.OnPaint(e);

			// Get the size of the title text
			Size size = TextRenderer.MeasureText(Text, Font);

			if (IsVoluble)
			{
				Trace.WriteLine(string.Format("ClippingRect: {0} {1} {2} {3}", rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height));
			}

			// The gray fill is used only when the control is disabled and IsGrayable is set.
			Color color = Enabled || !IsGrayable ? BackColor : DisabledBackgroundColor;

			// Redraw background to hide the group box's original title.
			using (SolidBrush brush = new SolidBrush(color))
				e.Graphics.FillRectangle(brush, rectangle);

			// Each padding equals the matching border thickness, so spacing around the title
			// doubles as the border grows.
			int topPadding = borderThicknessTop;
			int bottomPadding = borderThicknessBottom;
			int rightPadding = borderThicknessRight;
			int leftPadding = borderThicknessLeft;

			Rectangle rect = rectangle;

			if (string.IsNullOrEmpty(Text) == false)
			{
				// Lowers the outer border so its top line runs through the middle of the title.
				// With top thickness 1 and text height 14, shift = 1 + 1 + 7 = 9.
				int shiftAmount = topPadding + BorderThicknessTop + size.Height / 2;

				rect.Y += shiftAmount;
				rect.Height -= shiftAmount;
			}

			Rectangle titleRect = rectangle;
			int yPos = rectangle.Y + BorderThicknessTop + topPadding;
			// Centers the text horizontally. With width 200 and text width 60, xPos = 0 + 100 - 30
			// = 70, and the title box then starts at 70 - 1 - 1 = 68 with width 60 + 4 = 64 for
			// thickness 1.
			int xPos = rectangle.X + rectangle.Width / 2 - size.Width / 2;

			titleRect.Height = size.Height + topPadding + borderThicknessTop + bottomPadding + borderThicknessBottom;
			titleRect.X = xPos - leftPadding - borderThicknessLeft;
			titleRect.Width = size.Width + borderThicknessLeft + leftPadding + borderThicknessRight + rightPadding;

			ControlPaint.DrawBorder(e.Graphics, rect, borderColorLeft, borderThicknessLeft, borderStyleLeft, borderColorTop, borderThicknessTop, borderStyleTop, borderColorRight, borderThicknessRight, borderStyleRight, borderColorBottom, borderThicknessBottom, borderStyleBottom);

			// The title box is drawn after the outer border so its filled inside erases the border
			// line passing behind the text.
			if (string.IsNullOrEmpty(Text) == false)
			{
				// Draw border
				ControlPaint.DrawBorder(e.Graphics, titleRect, borderColorLeft, borderThicknessLeft, borderStyleLeft, borderColorTop, borderThicknessTop, borderStyleTop, borderColorRight, borderThicknessRight, borderStyleRight, borderColorBottom, borderThicknessBottom, borderStyleBottom);

				// Inner area of the title box, inset by each side's thickness, so the fill leaves
				// the title box's own border visible.
				Rectangle titlerect2 = titleRect;
				titlerect2.X += BorderThicknessLeft;
				titlerect2.Y += BorderThicknessTop;
				titlerect2.Width -= borderThicknessLeft + borderThicknessRight;
				titlerect2.Height -= borderThicknessTop + BorderThicknessBottom;

				// Redraw background to hide the group box's original title.
				using (SolidBrush brush = new SolidBrush(BackColor))
					e.Graphics.FillRectangle(brush, titlerect2);

				// Redraw title
				Rectangle rect2 = titleRect;
				rect2.X = xPos;
				rect2.Y = yPos;
				// Uses the inner title width; NoClip lets text run past this rectangle instead of
				// being cut.
				rect2.Width = titlerect2.Width;
				rect2.Height = size.Height;

				using (SolidBrush brush = new SolidBrush(ForeColor))
				using (StringFormat format = new StringFormat(StringFormatFlags.FitBlackBox | StringFormatFlags.NoClip))
					e.Graphics.DrawString(Text, Font, brush, rect2, format);
			}
		}
	}
}
