/*
 * Draws a flat button with a vertical gradient background, a fill and border that depend on its
 * state, centered text and an optional centered image scaled to fit. Mouse events set _mouseState
 * to 0 (normal), 1 (hover) or 2 (pressed) and invalidate, and OnPaint picks its fill from that
 * state. Pens and brushes are kept in fields: each color setter disposes and rebuilds its own one,
 * and ApplyTheme rebuilds the whole set from a light or dark palette. The two gradient brushes
 * depend on size and are rebuilt on resize once the control is wider than 4 pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace App.Controls
{
	internal class ImageButton : Control
	{
		private Image _buttonImage;

		/// <summary>
		/// Tracks whether ButtonImage is non-null; OnPaint draws the image only when this is set.
		/// </summary>
		private bool _hasImage;

		private Bitmap _buffer;

		private Graphics _graphics;

		/// <summary>
		/// A strip 4 pixels tall inside a 2-pixel margin, used for the pressed-state highlight
		/// gradient.
		/// </summary>
		private Rectangle _pressedRect;

		private Color _hoverColor;

		private Color _normalColor;

		private Color _gradientBottomColor;

		private Color _highlightColor;

		private Color _textColor;

		private Color _normalBorderColor;

		private Color _hoverBorderColor;

		private Pen _normalBorderPen;

		private Pen _hoverBorderPen;

		private Brush _hoverBrush;

		private Brush _normalBrush;

		private Brush _textBrush;

		private LinearGradientBrush _backgroundBrush;

		private LinearGradientBrush _highlightBrush;

		private bool _darkTheme;

		private int _mouseState;

		public Image ButtonImage
		{
			get
			{
				return _buttonImage;
			}
			set
			{
				_buttonImage = value;
				_hasImage = value != null;
			}
		}

		public Color HoverColor
		{
			get
			{
				return _hoverColor;
			}
			set
			{
				_hoverColor = value;
				Release(_hoverBrush);
				_hoverBrush = new SolidBrush(_hoverColor);
				Invalidate();
			}
		}

		public Color NormalColor
		{
			get
			{
				return _normalColor;
			}
			set
			{
				_normalColor = value;
				Release(_normalBrush);
				_normalBrush = new SolidBrush(_normalColor);
				Invalidate();
			}
		}

		public Color GradientBottomColor
		{
			get
			{
				return _gradientBottomColor;
			}
			set
			{
				_gradientBottomColor = value;
				// The gradient spans the client rectangle, so it is rebuilt only when that
				// rectangle is non-empty; otherwise OnResize builds it once the control has a
				// size.
				if (ClientRectangle.Width != 0 && ClientRectangle.Height != 0)
				{
					Release(_backgroundBrush);
					_backgroundBrush = new LinearGradientBrush(ClientRectangle, _normalColor, _gradientBottomColor, 90f);
				}
				Invalidate();
			}
		}

		public Color HighlightColor
		{
			get
			{
				return _highlightColor;
			}
			set
			{
				_highlightColor = value;
				if (ClientRectangle.Width != 0 && ClientRectangle.Height != 0)
				{
					Release(_highlightBrush);
					// Built over _pressedRect, fading from the highlight color at the top to
					// transparent at the bottom.
					_highlightBrush = new LinearGradientBrush(_pressedRect, _highlightColor, Color.Transparent, 90f);
				}
				Invalidate();
			}
		}

		public Color TextColor
		{
			get
			{
				return _textColor;
			}
			set
			{
				_textColor = value;
				Release(_textBrush);
				_textBrush = new SolidBrush(_textColor);
				Invalidate();
			}
		}

		public Color NormalBorderColor
		{
			get
			{
				return _normalBorderColor;
			}
			set
			{
				_normalBorderColor = value;
				Release(_normalBorderPen);
				_normalBorderPen = new Pen(_normalBorderColor);
				Invalidate();
			}
		}

		public Color HoverBorderColor
		{
			get
			{
				return _hoverBorderColor;
			}
			set
			{
				_hoverBorderColor = value;
				Release(_hoverBorderPen);
				_hoverBorderPen = new Pen(_hoverBorderColor);
				Invalidate();
			}
		}

		public bool DarkTheme
		{
			get
			{
				return _darkTheme;
			}
			set
			{
				_darkTheme = value;
				// Reapplying the palette overwrites every color set earlier through the individual
				// color properties.
				ApplyTheme();
			}
		}

		public ImageButton()
		{
			base.DoubleBuffered = true;
			ApplyTheme();
			base.Font = ZenroDor.MainFrm.usingUIFont;
		}

		/// <summary>
		/// Old pens and solid brushes are disposed before the palette's replacements are created.
		/// The gradient brushes are rebuilt only when the control is wider than 4 pixels, which
		/// keeps the width of _pressedRect positive.
		/// </summary>
		private void ApplyTheme()
		{
			Release(_normalBorderPen);
			Release(_hoverBorderPen);
			Release(_hoverBrush);
			Release(_normalBrush);
			Release(_textBrush);
			if (DarkTheme)
			{
				_hoverColor = Color.FromArgb(30, 30, 30);
				_normalColor = Color.FromArgb(50, 50, 50);
				_gradientBottomColor = Color.FromArgb(30, 30, 30);
				_highlightColor = Color.FromArgb(50, 50, 50);
				_textColor = Color.Gray;
				_normalBorderColor = Color.FromArgb(50, 50, 50);
				_hoverBorderColor = Color.FromArgb(30, 30, 30);
				_normalBorderPen = new Pen(_normalBorderColor);
				_hoverBorderPen = new Pen(_hoverBorderColor);
				_hoverBrush = new SolidBrush(_hoverColor);
				_normalBrush = new SolidBrush(_normalColor);
				_textBrush = new SolidBrush(_textColor);
			}
			else
			{
				_hoverColor = Color.White;
				_normalColor = Color.FromArgb(248, 248, 248);
				_gradientBottomColor = Color.White;
				_highlightColor = Color.FromArgb(224, 224, 224);
				_textColor = Color.DimGray;
				_normalBorderColor = Color.FromArgb(224, 224, 224);
				_hoverBorderColor = Color.White;
				_normalBorderPen = new Pen(_normalBorderColor);
				_hoverBorderPen = new Pen(_hoverBorderColor);
				_hoverBrush = new SolidBrush(_hoverColor);
				_normalBrush = new SolidBrush(_normalColor);
				_textBrush = new SolidBrush(_textColor);
			}
			if (base.Width > 4)
			{
				Release(_backgroundBrush);
				Release(_highlightBrush);
				_pressedRect = new Rectangle(2, 2, base.Width - 4, 4);
				_backgroundBrush = new LinearGradientBrush(ClientRectangle, _normalColor, _gradientBottomColor, 90f);
				_highlightBrush = new LinearGradientBrush(_pressedRect, _highlightColor, Color.Transparent, 90f);
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_mouseState = 0;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			_mouseState = 0;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			_mouseState = 1;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			_mouseState = 2;
			Invalidate();
			// Pressing also moves keyboard focus to the button.
			bool flag = Focus();
			base.OnMouseDown(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// At 4 pixels wide or less, the previous gradient brushes stay in use.
			if (base.Width > 4)
			{
				Release(_backgroundBrush);
				Release(_highlightBrush);
				_pressedRect = new Rectangle(2, 2, base.Width - 4, 4);
				_backgroundBrush = new LinearGradientBrush(ClientRectangle, _normalColor, _gradientBottomColor, 90f);
				_highlightBrush = new LinearGradientBrush(_pressedRect, _highlightColor, Color.Transparent, 90f);
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// A Bitmap cannot be created with a zero dimension, so an empty control paints
			// nothing.
			if (base.Width == 0 || base.Height == 0)
			{
				return;
			}
			try
			{
				_buffer = new Bitmap(base.Width, base.Height);
				try
				{
					if (_buffer != null)
					{
						_graphics = Graphics.FromImage(_buffer);
						try
						{
							// Layers are drawn back to front: the gradient background, a state
							// fill covering all but a 1-pixel edge, the state border or pressed
							// highlight, the text, the outer border and finally the image.
							_graphics.FillRectangle(_backgroundBrush, ClientRectangle);
							switch (_mouseState)
							{
							case 0:
								_graphics.FillRectangle(_normalBrush, 1, 1, base.Width - 2, base.Height - 2);
								_graphics.DrawRectangle(_hoverBorderPen, 2, 2, base.Width - 5, base.Height - 5);
								break;
							case 1:
								_graphics.FillRectangle(_hoverBrush, 1, 1, base.Width - 2, base.Height - 2);
								_graphics.DrawRectangle(_hoverBorderPen, 2, 2, base.Width - 5, base.Height - 5);
								break;
							case 2:
								// The pressed state draws the highlight strip and only a left edge
								// line in place of the full inner border.
								_graphics.FillRectangle(_hoverBrush, 1, 1, base.Width - 2, base.Height - 2);
								_graphics.FillRectangle(_highlightBrush, _pressedRect);
								_graphics.DrawLine(_hoverBorderPen, 2, 2, 2, base.Height - 3);
								break;
							}
							SizeF sizeF = _graphics.MeasureString(Text, Font);
							_graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
							// Centers the text: Width 100 with text 40 pixels wide gives x = 50 -
							// 20 = 30; Width / 2 is integer division done before the float
							// subtraction.
							_graphics.DrawString(Text, Font, _textBrush, Convert.ToInt32(base.Width / 2 - sizeF.Width / 2.0), Convert.ToInt32(base.Height / 2 - sizeF.Height / 2.0));
							_graphics.DrawRectangle(_normalBorderPen, 1, 1, base.Width - 3, base.Height - 3);
							if (_hasImage)
							{
								try
								{
									// The image is fitted into a box of Width / 1.7 by Height /
									// 1.7, so a 100 by 34 control gives 58 by 20, and the scaled
									// copy is disposed after drawing.
									using (Image im = ResizeImage(_buttonImage, new Size((int)((double)base.Width / 1.7), (int)((double)base.Height / 1.7))))
									{
										_graphics.DrawImage(im, (base.Width - im.Width) / 2, (base.Height - im.Height) / 2, im.Width, im.Height);
									}
								}
								catch
								{
								}
							}
							// The finished bitmap reaches the screen only here, so a failure
							// before this point leaves the control unpainted for this cycle.
							e.Graphics.DrawImage(_buffer, 0, 0);
						}
						finally
						{
							if (_graphics != null)
							{
								_graphics.Dispose();
							}
						}
						_graphics = null;
					}
				}
				finally
				{
					if (_buffer != null)
					{
						_buffer.Dispose();
					}
				}
				_buffer = null;
			}
			catch
			{
				// Errors from creating the bitmap or from drawing are swallowed, and the fields
				// are reset.
				_graphics = null;
				_buffer = null;
			}
		}

		/// <summary>
		/// Scales by the smaller of the two ratios, so the image keeps its aspect ratio and fits
		/// inside size: a 64 by 64 image into 58 by 20 uses 20/64 = 0.3125 and becomes 20 by 20.
		/// </summary>
		private static Image ResizeImage(Image image, Size size)
		{
			int width = image.Width;
			int height = image.Height;
			float num = (float)size.Width / (float)width;
			float num2 = (float)size.Height / (float)height;
			float num3;
			num3 = ((num2 < num) ? num2 : num);
			int num4 = (int)(width * num3);
			int num5 = (int)(height * num3);
			try
			{
				Bitmap bitmap = new Bitmap(num4, num5);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					graphics.DrawImage(image, 0, 0, num4, num5);
				}
				return bitmap;
			}
			catch
			{
			}
			// Reached when the bitmap cannot be created or drawn, for example when a scaled side
			// rounds down to 0.
			return null;
		}

		/// <summary>
		/// Disposes item only when it is not null, so callers can release fields that have not been
		/// created yet.
		/// </summary>
		private static void Release(IDisposable item)
		{
			if (item != null)
			{
				item.Dispose();
			}
		}

		/// <summary>
		/// Left empty because OnPaint fills the whole client area from its own bitmap.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}
	}
}
