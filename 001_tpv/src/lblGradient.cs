/*
 * Provides a Label that paints its background as a linear gradient inside a one-colour border.
 * Each colour and gradient-mode setter stores its value and calls Invalidate, so the next paint in
 * OnPaintBackground uses it. The AutoSize, Text, ForeColor, TextAlign and Font overrides pass
 * straight through to Label.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace tpv
{
	public class lblGradient : Label
	{
		protected Color barva1 = Color.White;

		protected Color barva2 = Color.Black;

		protected Color barvaPera = Color.Black;

		protected LinearGradientMode lg = LinearGradientMode.Vertical;

		public override bool AutoSize
		{
			set
			{
				base.AutoSize = value;
			}
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}

		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

		public lblGradient()
		{
		}

		public Color Barva1
		{
			get
			{
				return barva1;
			}
			set
			{
				barva1 = value;
				Invalidate();
			}
		}

		public Color Barva2
		{
			get
			{
				return barva2;
			}
			set
			{
				barva2 = value;
				Invalidate();
			}
		}

		public LinearGradientMode LinGradMode
		{
			get
			{
				return lg;
			}
			set
			{
				lg = value;
				Invalidate();
			}
		}

		public Color BarvaPera
		{
			get
			{
				return barvaPera;
			}
			set
			{
				barvaPera = value;
				Invalidate();
			}
		}

		protected void Label_Resize(object sender, EventArgs e)
		{
			// Repaints so the gradient is drawn again at the new size.
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// The gradient runs from Barva1 to Barva2 in the LinGradMode direction across the full
			// client rectangle, and the border is then drawn over it in BarvaPera.
			Pen pen = new Pen(barvaPera);
			Rectangle rect = new Rectangle(0, 0, Width, Height);
			LinearGradientBrush brush = new LinearGradientBrush(rect, barva1, barva2, lg);
			e.Graphics.FillRectangle(brush, rect);
			e.Graphics.DrawRectangle(pen, rect);
		}

		public override ContentAlignment TextAlign
		{
			get
			{
				return base.TextAlign;
			}
			set
			{
				base.TextAlign = value;
			}
		}

		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}
	}
}
