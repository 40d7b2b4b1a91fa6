/*
 * Draws a horizontal progress bar inside a one-pixel frame, whose filled part is a symmetric
 * horizontal gradient with a light shine strip and a glow outline. Value and Maximum both route
 * through Percentage, which clamps to 0–100, rewrites the stored value and resizes the fill
 * rectangle and gradient brush. The color setters refresh the cached pens, blend and brushes
 * through ApplyColors. OnPaint renders the cached rectangle and brushes into a temporary bitmap,
 * which is then copied to the screen.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;

namespace App.Controls
{
	internal class GradientProgressBar : Control
	{
		private double _value;

		private double _percentage;

		private Graphics _graphics;

		private Bitmap _buffer;

		private Rectangle _fillRect;

		private Color _fillColor = Color.LightPink;

		private Color _highlightColor = Color.LightPink;

		private Color _frameColor = Color.FromArgb(235, 235, 235);

		private double _maximum = 100.0;

		private int _movedFrame;

		private int _loadedFrame;

		/// <summary>
		/// Shared by every fill brush: the fill color at both ends and the highlight color across
		/// the middle 80%, so the bar is lighter in its interior.
		/// </summary>
		private ColorBlend _blend;

		private Pen _glowPen;

		private Pen _fillPen;

		private Pen _framePen;

		private LinearGradientBrush _fillBrush;

		private SolidBrush _shineBrush;

		private ColorBlend X
		{
			get
			{
				return _blend;
			}
			set
			{
				_blend = value;
			}
		}

		private Pen P1
		{
			get
			{
				return _glowPen;
			}
			set
			{
				_glowPen = value;
			}
		}

		private Pen P2
		{
			get
			{
				return _fillPen;
			}
			set
			{
				_fillPen = value;
			}
		}

		private Pen P3
		{
			get
			{
				return _framePen;
			}
			set
			{
				_framePen = value;
			}
		}

		private LinearGradientBrush B2
		{
			get
			{
				return _fillBrush;
			}
			set
			{
				_fillBrush = value;
			}
		}

		private SolidBrush B3
		{
			get
			{
				return _shineBrush;
			}
			set
			{
				_shineBrush = value;
			}
		}

		public Color FillColor
		{
			get
			{
				return _fillColor;
			}
			set
			{
				_fillColor = value;
				ApplyColors();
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
				ApplyColors();
				Invalidate();
			}
		}

		public Color FrameColor
		{
			get
			{
				return _frameColor;
			}
			set
			{
				_frameColor = value;
				ApplyColors();
				Invalidate();
			}
		}

		public double Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				// The quotient goes through Percentage, which clamps it and recomputes _value, so
				// a value above Maximum is stored as Maximum: with Maximum 100, Value 150 gives
				// Percentage 100 and Value 100.
				Percentage = value / _maximum * 100.0;
				Invalidate();
			}
		}

		public double Maximum
		{
			get
			{
				return _maximum;
			}
			set
			{
				_maximum = value;
				// A Maximum of 0 makes this quotient infinite, which clamps to 0 or 100, or NaN
				// when Value is also 0; NaN passes both clamps, and UpdateFillWidth then leaves
				// the fill unchanged.
				Percentage = _value / value * 100.0;
				Invalidate();
			}
		}

		public double Percentage
		{
			get
			{
				return _percentage;
			}
			set
			{
				if (value < 0.0)
				{
					value = 0.0;
				}
				else if (value > 100.0)
				{
					value = 100.0;
				}
				_percentage = value;
				_value = value * 0.01 * _maximum;
				// Skipped while the control has no width; OnSizeChanged recomputes the fill once
				// the control has a size.
				if (base.Width > 0)
				{
					UpdateFillWidth();
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Seek-bar use: the video length, taken from the player's duration box. It becomes the
		/// bar's Maximum, and Vid_lenght reports it for mapping a click position to a time.
		/// </summary>
		public int MovedFrame
		{
			get
			{
				return _movedFrame;
			}
			set
			{
				_movedFrame = value;
				Maximum = value;
			}
		}

		/// <summary>
		/// Seek-bar use: the player's current position, shown as the bar's Value.
		/// </summary>
		public int LoadedFrame
		{
			get
			{
				return _loadedFrame;
			}
			set
			{
				_loadedFrame = value;
				Value = value;
			}
		}

		public double Vid_lenght
		{
			get
			{
				return _movedFrame;
			}
		}

		public GradientProgressBar()
		{
			base.DoubleBuffered = true;
			P1 = new Pen(Color.FromArgb(70, _frameColor), 2f);
			P2 = new Pen(_fillColor);
			P3 = new Pen(_frameColor);
			B3 = new SolidBrush(Color.FromArgb(100, _frameColor));
			ColorBlend colorBlend = new ColorBlend(4);
			X = colorBlend;
			X.Colors = new Color[4] { _fillColor, _highlightColor, _highlightColor, _fillColor };
			X.Positions = new float[4] { 0f, 0.1f, 0.9f, 1f };
			// A one-pixel placeholder rectangle is used until the first size change; the
			// 180-degree angle runs the gradient horizontally, and the symmetric blend looks the
			// same in either direction.
			_fillRect = new Rectangle(2, 2, 1, 2);
			B2 = new LinearGradientBrush(_fillRect, Color.Transparent, Color.Transparent, 180f)
			{
				InterpolationColors = X
			};
		}

		/// <summary>
		/// Left empty because OnPaint clears and redraws the whole client area itself.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		public void ApplyColors()
		{
			P1.Color = Color.FromArgb(70, _frameColor);
			P2.Color = _fillColor;
			P3.Color = _frameColor;
			X.Colors = new Color[4] { _fillColor, _highlightColor, _highlightColor, _fillColor };
			// Reassigns the blend to the current fill brush; brushes built later by
			// UpdateFillWidth read the same blend.
			B2.InterpolationColors = X;
			B3.Color = Color.FromArgb(100, _frameColor);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			UpdateFillWidth();
			Invalidate();
			base.OnSizeChanged(e);
		}

		public void UpdateFillWidth()
		{
			if (!double.IsNaN(_percentage))
			{
				// The fill spans the interior inside a 2-pixel margin on each side: Width 204 at
				// 50% gives (204 - 4) * 0.5 = 100 pixels.
				int num = Convert.ToInt32((double)(base.Width - 4) * (_percentage * 0.01));
				LinearGradientBrush previous = B2;
				// With no fill width, a transparent brush over a placeholder rectangle stands in,
				// because a gradient brush needs a non-empty rectangle.
				if (num == 0)
				{
					_fillRect = new Rectangle(2, 2, 1, 2);
					B2 = new LinearGradientBrush(_fillRect, Color.Transparent, Color.Transparent, 180f);
				}
				else
				{
					_fillRect = new Rectangle(2, 2, num, base.Height - 4);
					// Math.Max keeps the gradient rectangle at least one pixel tall on very short
					// controls; the brush bounds match the fill, so the blend stretches across the
					// fill's width.
					B2 = new LinearGradientBrush(new Rectangle(2, 2, num, Math.Max(1, base.Height - 4)), Color.Transparent, Color.Transparent, 180f)
					{
						InterpolationColors = X
					};
				}
				// The old brush is disposed only after its replacement is stored, so B2 never
				// refers to a disposed brush.
				if (previous != null && previous != B2)
				{
					previous.Dispose();
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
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
							_graphics.Clear(BackColor);
							// The shine strip, glow outline and fill border sit at fixed offsets
							// inside the fill; they are skipped at 0%, so an empty bar shows only
							// its frame.
							if (_percentage > 0.0)
							{
								_graphics.FillRectangle(B2, _fillRect);
								_graphics.FillRectangle(B3, 2, 3, _fillRect.Width, 4);
								_graphics.DrawRectangle(P1, 4, 4, _fillRect.Width - 4, base.Height - 8);
								_graphics.DrawRectangle(P2, 2, 2, _fillRect.Width - 1, base.Height - 5);
							}
							_graphics.DrawRectangle(P3, 0, 0, base.Width - 1, base.Height - 1);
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
				// A drawing failure is swallowed and nothing is painted this cycle; the fields are
				// reset so no reference to the temporary bitmap remains.
				_graphics = null;
				_buffer = null;
			}
		}
	}
}
