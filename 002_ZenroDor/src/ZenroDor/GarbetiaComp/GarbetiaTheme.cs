/*
 * Draws custom-painted WinForms controls in one light grey palette: two window-frame themes, a
 * button, a progress bar, a separator and a plain TrackBar subclass. Every painting control draws
 * each frame into a temporary bitmap and copies it to the screen in one call, and leaves
 * OnPaintBackground empty so nothing clears the control first. The two theme controls fill their
 * parent form, paint a 22-pixel title band with centred text, and send the parent a Win32
 * non-client mouse message so that dragging the band moves the window. GarbetiaThemeResize also
 * sends edge and corner codes so the borderless form can be resized. The other controls keep pens
 * and brushes in fields, rebuild them when a colour or size changes, and repaint through
 * Invalidate.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.IO;
using ZenroDor.GarbetiaUtil;

namespace ZenroDor {
	namespace GarbetiaComp {	

/* Theme */		
/* ========================================================================================================================= */
class GarbetiaThemeResize : Control {
	/// <summary>
	/// G and B live only for one OnPaint call; R1 is the 18-pixel title gradient band; C1 to C5 are
	/// background, highlight, shadow, border and font colours; T0 is the title's top offset and RM
	/// a right margin used when the title is too wide.
	/// </summary>
	Graphics G; Bitmap B; Rectangle R1;
	Color C1, C2, C3, C4, C5;
	int T0 = 5, RM = 0; bool cleartype = false, chg_sysmenu = false;
	Pen P1, P2, P3; SolidBrush B1; LinearGradientBrush B2;

	/// <summary>
	/// Docking to Fill makes the control cover the whole form, so its mouse handlers act as the
	/// form's border and caption.
	/// </summary>
	protected override void OnHandleCreated(EventArgs e) {
		this.Dock = DockStyle.Fill;
		if (this.Parent is Form) {
			Form f = (Form)Parent;
			f.BackColor = C1;
			f.ForeColor = Color.DimGray;
		}
		base.OnHandleCreated(e);
	}
	/// <summary>
	/// The zones match OnMouseDown: 5 pixels at the top, 7 on the other edges, and 15 pixels along
	/// an edge for a corner, so the cursor shows the resize the press would start.
	/// </summary>
	protected override void OnMouseMove(MouseEventArgs e) {
		if (e.Y < 5) {
			Cursor = Cursors.SizeNS;
			if (e.X < 15)
				Cursor = Cursors.SizeNWSE;
			if (e.X > Width-15)
				Cursor = Cursors.SizeNESW;
		} else if (e.X < 7) {
			Cursor = Cursors.SizeWE;
			if (e.Y < 15)
				Cursor = Cursors.SizeNWSE;
			if (e.Y > Height-15)
				Cursor = Cursors.SizeNESW;
		} else if (e.Y > Height-7) {
			Cursor = Cursors.SizeNS;
			if (e.X < 15)
				Cursor = Cursors.SizeNESW;
			if (e.X > Width-15)
				Cursor = Cursors.SizeNWSE;
		} else if (e.X > Width-7) {
			Cursor = Cursors.SizeWE;
			if (e.Y < 15)
				Cursor = Cursors.SizeNESW;
			if (e.Y > Height-15)
				Cursor = Cursors.SizeNWSE;
		} else {
			Cursor = System.Windows.Forms.Cursors.Default;
		}
		base.OnMouseMove(e);
	}
	protected override void OnMouseDown(MouseEventArgs e) {
		if (e.Button == MouseButtons.Left) {
			int I = -1;
			
			// Tests run top, left, bottom, right, so a point in both the top and left bands takes
			// the top branch and then its corner check, giving 13.
			if (e.Y < 5) {
				I = 12;
				if (e.X < 15) I = 13;
				if (e.X > Width-15) I = 14;
			} else if (e.X < 7) {
				I = 10;
				if (e.Y < 15) I = 13;
				if (e.Y > Height-15) I = 16;
			} else if (e.Y > Height-7) {
				I = 15;				
				if (e.X < 15) I = 16;
				if (e.X > Width-15) I = 17;
			} else if (e.X > Width-7) {
				I = 11;
				if (e.Y < 15) I = 14;
				if (e.Y > Height-15) I = 17;
			}
			
			if (I != -1) {
				try {
					// When ChangeSYSMENU is set, WS_SYSMENU is removed from the parent's style
					// (index -16, the Win32 window style) for the length of the resize, then added
					// back.
					if (chg_sysmenu) {
						int winstyle = App.Controls.DisplayHelper.NativeMethods.GetWindowLong(Parent.Handle, -16);
						App.Controls.DisplayHelper.NativeMethods.SetWindowLong(Parent.Handle, -16, winstyle & ~App.Controls.DisplayHelper.WS_SYSMENU);
					}
				} catch { }
				
				try {
					// Releasing the capture the control took on the press lets the window manager
					// run the drag from the non-client message.
					Capture = false;
					// 0xA1 is the Win32 non-client left-button-down message; passing the hit-test
					// code in wParam makes DefWndProc resize the parent as if its real border were
					// pressed.
					Message Msg = Message.Create(Parent.Handle, 0xA1, (IntPtr)I, IntPtr.Zero);
					DefWndProc(ref Msg);
				} catch { }	
				
				try {
					Parent.Refresh();
				} catch { }
				
				try {
					if (chg_sysmenu) {
						int winstyle = App.Controls.DisplayHelper.NativeMethods.GetWindowLong(Parent.Handle, -16);
						App.Controls.DisplayHelper.NativeMethods.SetWindowLong(Parent.Handle, -16, winstyle | App.Controls.DisplayHelper.WS_SYSMENU);
					}
				} catch { }
				
			} else {	
				// Parent.Location and MousePosition are both screen coordinates, so this tests
				// whether the press fell in the top 22 pixels of the form; code 2 then starts a
				// caption drag that moves the window.
				Rectangle MR = new Rectangle(Parent.Location.X, Parent.Location.Y, Width, 22);
				if (MR.IntersectsWith(new Rectangle(MousePosition.X, MousePosition.Y, 1, 1))) {
					try {
						Capture = false;
						Message Msg = Message.Create(Parent.Handle, 0xA1, (IntPtr)0x2, IntPtr.Zero);
						DefWndProc(ref Msg);
					} catch { }	
					
					try {
						Parent.Refresh();
					} catch { }
				}
			}
		}
		base.OnMouseDown(e);
	}
	
	public Color Color1Background {
	  get {
		return C1;
	  }
	  set {
		C1 = value;
		// The gradient brush is rebuilt only when the control has a size, since its rectangle is
		// the full width; the old brush is disposed first.
		P2 = new Pen(C1);
		if (this.Height > 0 && this.Width > 0) {
			R1 = new Rectangle(0, 2, Width, 18);
			if (B2 != null) B2.Dispose();
			B2 = new LinearGradientBrush(R1, C1, C3, 90);
		}
		this.Invalidate();
	  }
	}

	public Color Color2Highlight {
	  get {
		return C2;
	  }
	  set {
		C2 = value;
		P3 = new Pen(C2);
		this.Invalidate();
	  }
	}

	public Color Color3Shadow {
	  get {
		return C3;
	  }
	  set {
		C3 = value;
		// Same rebuild as in Color1Background, so the gradient now runs from C1 at the top to C3
		// at the bottom.
		if (this.Height > 0) {
			R1 = new Rectangle(0, 2, Width, 18);
			B2 = new LinearGradientBrush(R1, C1, C3, 90);
			this.Invalidate();
		}
		this.Invalidate();
	  }
	}

	public Color Color4Border {
	  get {
		return C4;
	  }
	  set {
		C4 = value;
		P1 = new Pen(C4);
		this.Invalidate();
	  }
	}

	public Color Color5Font {
	  get {
		return C5;
	  }
	  set {
		C5 = value;
		B1 = new SolidBrush(C5);
		this.Invalidate();
	  }
	}
	
	public int TitleTop {
	  get {
		return T0;
	  }
	  set {
		T0 = value;
		this.Invalidate();
	  }
	}
	
	public int RightMargin {
	  get {
		return RM;
	  }
	  set {
		RM = value;
		this.Invalidate();
	  }
	}
	
	/// <summary>
	/// True draws the title with GDI+ DrawString and brush B1; false uses TextRenderer with C5.
	/// </summary>
	public bool ClearType {
	  get {
		return cleartype;
	  }
	  set {
		cleartype = value;
		this.Invalidate();
	  }
	}
	
	/// <summary>
	/// Read only in OnMouseDown, where it decides whether the system menu style is toggled around a
	/// resize.
	/// </summary>
	public bool ChangeSYSMENU {
	  get {
		return chg_sysmenu;
	  }
	  set {
		chg_sysmenu = value;
		this.Invalidate();
	  }
	}
	
	public GarbetiaThemeResize() {
		// UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint.
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		this.C1 = Color.FromArgb(248, 248, 248);
		this.C2 = Color.FromArgb(255, 255, 255);
		this.C3 = Color.FromArgb(235, 235, 235);
		this.C4 = Color.FromArgb(215, 215, 215);
		this.C5 = Color.DimGray;
		P1 = new Pen(C4);
		P2 = new Pen(C1);
		P3 = new Pen(C2);
		this.B1 = new SolidBrush(C5);
		this.Font = new Font("Tahoma", 8);
		
	}
	
	/// <summary>
	/// R1 spans the full width from y 2 to 19, and the 90-degree angle makes the gradient run top
	/// to bottom.
	/// </summary>
	protected override void OnSizeChanged(EventArgs e) {
		if (this.Height > 0) {
			R1 = new Rectangle(0, 2, Width, 18);
			if (B2 != null) B2.Dispose();
			B2 = new LinearGradientBrush(R1, C1, C3, 90);
			this.Invalidate();
		}
		base.OnSizeChanged(e);
	}
	protected override void OnPaintBackground(PaintEventArgs pevent) {}
	
	/// <summary>
	/// OnPaint needs B2, which exists only after OnSizeChanged or Color1Background has run with a
	/// non-zero size.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e) {
	 B = new Bitmap(Width, Height);
	 G = Graphics.FromImage(B);
	  G.Clear(C1);
	  G.FillRectangle(B2, R1);
	  
	  if (!cleartype) {
		  Size S = System.Windows.Forms.TextRenderer.MeasureText(this.Text, Font);
		  int TX = 5, TY = T0;
		  // The text box starts at x 5; with Width 300 and RM 40 the limit is 228, so a 250-pixel
		  // title gets width 260 and is cut with an ellipsis, while a 100-pixel title gets 294 and
		  // is centred.
		  int TW = S.Width; if (TW > Width-RM-32) TW = Width-RM; else TW = Width-6;
		  int TH = S.Height;
		  Rectangle RectSz = new Rectangle(TX, TY, TW, TH);
		  TextFormatFlags F = TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix;
		  System.Windows.Forms.TextRenderer.DrawText(G, Text, Font, RectSz, C5, Color.Transparent, F);
	  } else {
		  // The size is measured on the screen Graphics but the text is drawn into the bitmap
		  // through G.
		  SizeF S = e.Graphics.MeasureString(this.Text, Font);
		  float T = 5, TY = T0;
		  float TW = S.Width; if (TW > Width-RM-32) TW = Width-RM; else TW = Width-6;
		  float TH = S.Height;
		  RectangleF RectSz = new RectangleF(T, TY, TW, TH);
	   using (StringFormat sf = new StringFormat()) {
		  sf.Alignment = StringAlignment.Center;
		  sf.Trimming = StringTrimming.EllipsisCharacter;
		  sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
		  G.DrawString(this.Text, Font, B1, RectSz, sf);
	   }
	  }
	  
	  // Frame layers: a background-coloured inner line around the title band, a highlight
	  // rectangle from y 22 down, and the border-coloured outer edge.
	  G.DrawRectangle(P2, 1, 1, this.Width-3, 22-3);
	  G.DrawRectangle(P3, 1, 22, this.Width-3, this.Height-24);
	  G.DrawRectangle(P1, 0, 0, this.Width-1, this.Height-1);
	  
	  // With background, highlight and shadow all equal, the line under the title is drawn in the
	  // background colour so no divider shows; otherwise it is drawn in the border colour.
	  if (C1 == C2 && C2 == C3)
		G.DrawLine(P2, new Point(1, 21), new Point(this.Width-2, 21));
	  else
		G.DrawLine(P1, new Point(0, 21), new Point(this.Width, 21));
		
	 e.Graphics.DrawImage(B, 0, 0);
	 G.Dispose(); B.Dispose();
	}
}

/* ========================================================================================================================= */
class GarbetiaTrackBar: TrackBar {
 /// <summary>
 /// Calls the base constructor and adds no behaviour of its own.
 /// </summary>
 public GarbetiaTrackBar(): base() {
 }
}


/* ========================================================================================================================= */
class GarbetiaButton: Control {
	/// <summary>
	/// ImageSet tracks whether _Image is non-null so OnPaint can skip the image without checking
	/// it.
	/// </summary>
	Image _Image; bool ImageSet;
	
	Bitmap B; Graphics G; Rectangle R1;
	Color C1, C3, C2, C4, C5, C6, C7;
	Pen P1, P4; Brush B1, B2, B5; LinearGradientBrush B3, B4;
	/// <summary>
	/// State selects the look: 0 normal, 1 pointer over the button, 2 pressed.
	/// </summary>
	int State = 0;
	
	public Image Image {
	  get {
		return _Image;
	  }
	  set {
		_Image = value;
		ImageSet = value != null;
	  }
	}
	
	public Color Color1Background {
	  get {
		return C1;
	  }
	  set {
		C1 = value;
		B1 = new SolidBrush(C1);
		this.Invalidate();
	  }
	}
	
	public Color Color2LesserHighlight {
	  get {
		return C3;
	  }
	  set {
		C3 = value;
		B2 = new SolidBrush(C3);
		// C3 is the top and C2 the bottom colour of the vertical gradient B3; it is rebuilt only
		// when the control has a client area.
		if (ClientRectangle.Width != 0 && ClientRectangle.Height != 0)
			B3 = new LinearGradientBrush(this.ClientRectangle, C3, C2, 90);
		this.Invalidate();
	  }
	}

	public Color Color3Highlight {
	  get {
		return C2;
	  }
	  set {
		C2 = value;
		if (ClientRectangle.Width != 0 && ClientRectangle.Height != 0)
			B3 = new LinearGradientBrush(this.ClientRectangle, C3, C2, 90);
		this.Invalidate();
	  }
	}

	public Color Color4TopColor {
	  get {
		return C4;
	  }
	  set {
		C4 = value;
		if (ClientRectangle.Width != 0 && ClientRectangle.Height != 0)
			B4 = new LinearGradientBrush(this.R1, C4, Color.Transparent, 90);
		this.Invalidate();
	  }
	}

	public Color Color5Font {
	  get {
		return C5;
	  }
	  set {
		C5 = value;
		B5 = new SolidBrush(C5);
		this.Invalidate();
	  }
	}
	
	public Color Color6Border {
	  get {
		return C6;
	  }
	  set {
		C6 = value;
		P1 = new Pen(C6);
		this.Invalidate();
	  }
	}

	public Color Color7Border {
	  get {
		return C7;	
	  }
	  set {
		C7 = value;
		P4 = new Pen(C7);
		this.Invalidate();
	  }
	}
	
	
	/// <summary>
	/// B3 and B4 are not made here; OnPaint uses the ones built by OnResize or the colour setters.
	/// </summary>
	public GarbetiaButton() {
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		this.C1 = Color.FromArgb(248, 248, 248);
		this.C2 = Color.FromArgb(220, 220, 220);
		this.C3 = Color.FromArgb(248, 248, 248);
		this.C4 = Color.FromArgb(24, Color.Black);
		this.C5 = Color.DimGray;
		this.C6 = Color.White;
		this.C7 = Color.FromArgb(10, Color.Black);
		this.P1 = new Pen(C6);
		this.P4 = new Pen(C7);
		this.B1 = new SolidBrush(C1);
		this.B2 = new SolidBrush(C3);
		this.B5 = new SolidBrush(C5);
		this.Font = new Font("Tahoma", 8);
	}
	
	protected override void OnMouseLeave(EventArgs e) {
		State = 0;
		this.Invalidate();
		base.OnMouseLeave(e);
	}

	/// <summary>
	/// Release returns to the hover look, since the pointer is still over the button.
	/// </summary>
	protected override void OnMouseUp(MouseEventArgs e) {
		State = 1;
		this.Invalidate();
		base.OnMouseUp(e);
	}

	protected override void OnMouseEnter(EventArgs e) {
		State = 1;
		this.Invalidate();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseDown(MouseEventArgs e) {
		State = 2;
		this.Invalidate();
		base.OnMouseDown(e);
	}

	protected override void OnResize(EventArgs e) {
		// R1 is the 4-pixel strip under the top edge where the pressed shadow is drawn.
		this.R1 = new Rectangle(2, 2, Width-4, 4);
		B3 = new LinearGradientBrush(this.ClientRectangle, C3, C2, 90);
		B4 = new LinearGradientBrush(this.R1, C4, Color.Transparent, 90);
		this.Invalidate();
		base.OnResize(e);
	}
	
	protected override void OnPaint(PaintEventArgs e) {
		B = new Bitmap(Width, Height);
		G = Graphics.FromImage(B);

		G.FillRectangle(B3, this.ClientRectangle);
		// States 0 and 1 differ only in the fill brush (C3 or C1); pressed adds the top shadow and
		// a left line in place of the inner rectangle.
		switch (State) {
			case 0: 
				G.FillRectangle(B2, 1, 1, Width-2, Height-2);
				G.DrawRectangle(P4, 2, 2, Width-4-1, Height-4-1);
				break;
			case 1: 
				G.FillRectangle(B1, 1, 1, Width-2, Height-2);
				G.DrawRectangle(P4, 2, 2, Width-4-1, Height-4-1);
				break;
			case 2: 
				G.FillRectangle(B1, 1, 1, Width-2, Height-2);
				G.FillRectangle(B4, R1);
				G.DrawLine(P4, 2, 2, 2, Height-3);
				break;
			default: break;
		}
		
		SizeF S = G.MeasureString(this.Text, Font);
		// Width/2 is integer division; with Width 80 and text 30 pixels wide the text starts at x
		// 25.
		G.DrawString(this.Text, Font, B5, Convert.ToInt32((Width/2) - (S.Width/2d)), Convert.ToInt32((Height/2) - (S.Height/2d)));
		 
		G.DrawRectangle(P1, 1, 1, this.Width-3, this.Height-3);
		
		// The image is drawn after the text at x 5, centred vertically, so it can cover text that
		// starts near the left.
		if (ImageSet)
			G.DrawImage(_Image, 5, Convert.ToInt32((Height/2) - (_Image.Height/2d)), _Image.Width, _Image.Height);
		
		e.Graphics.DrawImage(B, 0, 0);
		G.Dispose(); B.Dispose();
	}
	
	protected override void OnPaintBackground(PaintEventArgs pevent) {}
}

/* ========================================================================================================================= */
class GarbetiaProgressBar: Control {
	/// <summary>
	/// _Current, _Maximum and _Progress are kept in step: _Progress is a percentage from 0 to 100
	/// and _Current equals that share of _Maximum.
	/// </summary>
	double _Current;
	double _Progress;
	Graphics G; Bitmap B; Rectangle R2;
	
	/// <summary>
	/// X is the four-stop colour blend used for the filled bar; the C2 and C3 defaults must be set
	/// before the constructor builds it.
	/// </summary>
	ColorBlend X;
	Color C1, C2 = Color.PaleTurquoise, C3 = Color.AliceBlue;
	Pen P1, P2, P3; 
	LinearGradientBrush B2; SolidBrush B3; 
	
	public Color Color1 {
		get {
			return C2;
		}
		set {
			C2 = value;
			UpdateColors();
			Invalidate();
		}
	}
	public Color Color2 {
		get {
			return C3;
		}
		set {
			C3 = value;
			UpdateColors();
			Invalidate();
		}
	}
	/// <summary>
	/// Routes through Progress, so the value is clamped: with Maximum 200, 50 gives 25 percent and
	/// stays 50, while 300 gives 150, clamps to 100 and stores 200.
	/// </summary>
	public double Current {
		get {
			return _Current;
		}
		set {
			_Current = value;
			Progress = ((value/_Maximum) * 100d);
			Invalidate();
		}
	}
	/// <summary>
	/// The current value is kept and the percentage recomputed: Current 50 with Maximum changed
	/// from 200 to 100 gives 50 percent.
	/// </summary>
	public double Maximum {
		get {
			return _Maximum;
		}
		set {
			_Maximum = value;
			Progress = (_Current/value) * 100d;
			Invalidate();
		}
	}
	public double Progress {
		get {
			return _Progress;
		}
		// Clamping here also bounds Current, because _Current is recomputed from the clamped
		// percentage.
		set {
			if (value < 0d)
				value = 0d;
			else 
				if (value > 100d)
					value = 100d;
			_Progress = value;
			_Current = (value * 0.01d) * _Maximum;
			// UpdateProgress sizes the bar from Width, so it waits until the control has a width;
			// OnSizeChanged covers the later case.
			if (Width > 0) UpdateProgress();
			Invalidate();
		}
	}
	
	protected override void OnPaintBackground(PaintEventArgs pevent) {}
	
	double _Maximum = 100d;
	
	public GarbetiaProgressBar() {
		C1 = Color.FromArgb(246, 246, 246);
		P1 = new Pen(Color.FromArgb(70, Color.White), 2);
		P2 = new Pen(C2);
		P3 = new Pen(Color.FromArgb(235, 235, 235));
		B3 = new SolidBrush(Color.FromArgb(100, Color.White));
		
		// The stops put C2 at both ends and C3 across the middle 80 percent, so the bar looks the
		// same whichever way the 180-degree gradient runs.
		X = new ColorBlend(4);
		X.Colors = new Color[] { C2, C3, C3, C2 };
		X.Positions = new float[] { 0.0f, 0.1f, 0.9f, 1.0f };

		// A 1 by 2 placeholder gives B2 a non-empty rectangle before any size is known.
		R2 = new Rectangle(2, 2, 1, 2);
		B2 = new LinearGradientBrush(R2, Color.Transparent, Color.Transparent, 180);
		B2.InterpolationColors = X;
	}
	
	/// <summary>
	/// Pushes the current colours into the outline pen and the blend; B2 takes the new blend
	/// without being rebuilt.
	/// </summary>
	public void UpdateColors() {
		P2.Color = C2;
		X.Colors = new Color[] { C2, C3, C3, C2 };
		B2.InterpolationColors = X;
	}
	
	protected override void OnSizeChanged(EventArgs e) {
		UpdateProgress();
		this.Invalidate();
		base.OnSizeChanged(e);
	}
	
	/// <summary>
	/// V is the filled width inside the 2-pixel inset: Width 104 at 25 percent gives V 25, so R2 is
	/// (2, 2, 25, Height-4).
	/// </summary>
	public void UpdateProgress() {
		int V = Convert.ToInt32((Width-4) * (_Progress * 0.01d));
		if (B2 != null) B2.Dispose();
		// A zero-width fill would give an empty gradient rectangle, so the placeholder brush is
		// used instead and no blend is set.
		if (V == 0) { 
			R2 = new Rectangle(2, 2, 1, 2);
			B2 = new LinearGradientBrush(R2, Color.Transparent, Color.Transparent, 180);
			return;
		} else  {
			R2 = new Rectangle(2, 2, V, Height-4);
			// Math.Max keeps the brush rectangle at least 1 pixel tall when Height is 4 or less.
			B2 = new LinearGradientBrush(new Rectangle(2, 2, V, Math.Max(1, Height-4)), Color.Transparent, Color.Transparent, 180);
			B2.InterpolationColors = X;
		}
	}
	
	protected override void OnPaint(PaintEventArgs e) {
		B = new Bitmap(Width, Height);
		G = Graphics.FromImage(B);
		G.Clear(C1);
		
		// Fill layers: blended bar, a translucent white 4-pixel band near the top, a 2-pixel
		// translucent white inner outline, then a C2 outline around the fill.
		if (_Progress > 0) {
			G.FillRectangle(B2, R2);
			G.FillRectangle(B3, 2, 3, R2.Width, 4);
			G.DrawRectangle(P1, 4, 4, R2.Width-4, Height-8);
			G.DrawRectangle(P2, 2, 2, R2.Width-1, Height-5);
		}
		
		G.DrawRectangle(P3, 0, 0, Width-1, Height-1);
		e.Graphics.DrawImage(B, 0, 0);
		G.Dispose(); B.Dispose();
	}
}

/* ========================================================================================================================= */
class GarbetiaSeperator: Control {
	Orientation _Orientation;
	
	Graphics G; Bitmap B;
	int I; Color C1;
	Pen P1, P2;
	
	public Orientation Orientation {
	  get {
		return _Orientation;
	  }
	  set {
		_Orientation = value;
		UpdateOffset();
		this.Invalidate();
	  }
	}
	
	public GarbetiaSeperator() {
	 SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
	 this.C1 = Color.FromArgb(248, 248, 248);
	 this.P1 = new Pen(Color.FromArgb(230, 230, 230));
	 this.P2 = new Pen(Color.FromArgb(255, 255, 255));
	}
	
	protected override void OnSizeChanged(EventArgs e) {
		UpdateOffset();
		base.OnSizeChanged(e);
	}
	
	/// <summary>
	/// Height 10 horizontal gives I 4, so the lines sit on rows 4 and 5 around the centre.
	/// </summary>
	public void UpdateOffset() {
		this.I = Convert.ToInt32(this._Orientation == Orientation.Horizontal ? Height/2 - 1 : Width/2 - 1);
	}
	
	protected override void OnPaint(PaintEventArgs e) {
	 B = new Bitmap(Width, Height);
	 G = Graphics.FromImage(B);
	 G.Clear(C1);
	 
	 // A darker line next to a white one gives an etched look; the vertical case puts the white
	 // line first.
	 if (_Orientation == Orientation.Horizontal) {
		G.DrawLine(P1, new Point(0, I), new Point(Width, I));
		G.DrawLine(P2, new Point(0, I+1), new Point(Width, I+1));
	 } else { 
		G.DrawLine(P2, new Point(I, 0), new Point(I, Height));
		G.DrawLine(P1, new Point(I+1, 0), new Point(I+1, Height));
	 }
		
	 e.Graphics.DrawImage(B, 0, 0);
	 G.Dispose(); B.Dispose();
	}
	
	protected override void OnPaintBackground(PaintEventArgs pevent) {}
}

/* ========================================================================================================================= */
class GarbetiaTheme: Control {
	/// <summary>
	/// Same fields as GarbetiaThemeResize without the system menu flag; this control only supports
	/// moving the window.
	/// </summary>
	Graphics G; Bitmap B; Rectangle R1;
	Color C1, C2, C3, C4, C5;
	int T0 = 5, RM = 0; bool cleartype = false;
	Pen P1, P2, P3; SolidBrush B1; LinearGradientBrush B2;

	protected override void OnHandleCreated(EventArgs e) {
		this.Dock = DockStyle.Fill;
		if (this.Parent is Form) {
			Form f = (Form)Parent;
			f.BackColor = C1;
			f.ForeColor = Color.DimGray;
		}
		base.OnHandleCreated(e);
	}
	protected override void OnMouseDown(MouseEventArgs e) {
		if (e.Button == MouseButtons.Left) {
			// The same screen-coordinate caption test and code 2 move as in GarbetiaThemeResize,
			// with no edge resizing.
			Rectangle MR = new Rectangle(Parent.Location.X, Parent.Location.Y, Width, 22);
			if (MR.IntersectsWith(new Rectangle(MousePosition.X, MousePosition.Y, 1, 1))) {
				try {
					Capture = false;
					Message Msg = Message.Create(Parent.Handle, 0xA1, (IntPtr)0x2, IntPtr.Zero);
					DefWndProc(ref Msg);
				} catch { }
				
				try {
					Parent.Refresh();
				} catch { }
			}
		}
		base.OnMouseDown(e);
	}
	
	public Color Color1Background {
	  get {
		return C1;
	  }
	  set {
		C1 = value;
		// B2 is not rebuilt here; the title gradient takes the new C1 when OnSizeChanged or
		// Color3Shadow next builds it.
		P2 = new Pen(C1);
		this.Invalidate();
	  }
	}

	public Color Color2Highlight {
	  get {
		return C2;
	  }
	  set {
		C2 = value;
		P3 = new Pen(C2);
		this.Invalidate();
	  }
	}

	public Color Color3Shadow {
	  get {
		return C3;
	  }
	  set {
		C3 = value;
		if (this.Height > 0) {
			R1 = new Rectangle(0, 2, Width, 18);
			B2 = new LinearGradientBrush(R1, C1, C3, 90);
			this.Invalidate();
		}
		this.Invalidate();
	  }
	}

	public Color Color4Border {
	  get {
		return C4;
	  }
	  set {
		C4 = value;
		P1 = new Pen(C4);
		this.Invalidate();
	  }
	}

	public Color Color5Font {
	  get {
		return C5;
	  }
	  set {
		C5 = value;
		B1 = new SolidBrush(C5);
		this.Invalidate();
	  }
	}
	
	public int TitleTop {
	  get {
		return T0;
	  }
	  set {
		T0 = value;
		this.Invalidate();
	  }
	}
	
	public int RightMargin {
	  get {
		return RM;
	  }
	  set {
		RM = value;
		this.Invalidate();
	  }
	}
	
	public bool ClearType {
	  get {
		return cleartype;
	  }
	  set {
		cleartype = value;
		this.Invalidate();
	  }
	}
	
	public GarbetiaTheme() {
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		this.C1 = Color.FromArgb(248, 248, 248);
		this.C2 = Color.FromArgb(255, 255, 255);
		this.C3 = Color.FromArgb(235, 235, 235);
		this.C4 = Color.FromArgb(215, 215, 215);
		this.C5 = Color.DimGray;
		P1 = new Pen(C4);
		P2 = new Pen(C1);
		P3 = new Pen(C2);
		this.B1 = new SolidBrush(C5);
		this.Font = new Font("Tahoma", 8);
		
	}
	
	/// <summary>
	/// Builds R1 and B2 as in GarbetiaThemeResize, which OnPaint needs before its first fill.
	/// </summary>
	protected override void OnSizeChanged(EventArgs e) {
		if (this.Height > 0) {
			R1 = new Rectangle(0, 2, Width, 18);
			B2 = new LinearGradientBrush(R1, C1, C3, 90);
			this.Invalidate();
		}
		base.OnSizeChanged(e);
	}
	protected override void OnPaintBackground(PaintEventArgs pevent) {}
	
	/// <summary>
	/// Painting matches GarbetiaThemeResize: bitmap buffer, title gradient, centred title, three
	/// frame rectangles and the divider rule.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e) {
	 B = new Bitmap(Width, Height);
	 G = Graphics.FromImage(B);
	  G.Clear(C1);
	  G.FillRectangle(B2, R1);
	  
	  if (!cleartype) {
		  Size S = System.Windows.Forms.TextRenderer.MeasureText(this.Text, Font);
		  int TX = 5, TY = T0;
		  // 16*2 gives the same 32-pixel limit as the other branch, so both text paths choose the
		  // box width the same way.
		  int TW = S.Width; if (TW > Width-RM-16*2) TW = Width-RM; else TW = Width-6;
		  int TH = S.Height;
		  Rectangle RectSz = new Rectangle(TX, TY, TW, TH);
		  TextFormatFlags F = TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix;
		  System.Windows.Forms.TextRenderer.DrawText(G, Text, Font, RectSz, C5, Color.Transparent, F);
	  } else {
		  SizeF S = e.Graphics.MeasureString(this.Text, Font);
		  float T = 5, TY = T0;
		  float TW = S.Width; if (TW > Width-RM-32) TW = Width-RM; else TW = Width-6;
		  float TH = S.Height;
		  RectangleF RectSz = new RectangleF(T, TY, TW, TH);
	   using (StringFormat sf = new StringFormat()) {
		  sf.Alignment = StringAlignment.Center;
		  sf.Trimming = StringTrimming.EllipsisCharacter;
		  sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
		  G.DrawString(this.Text, Font, B1, RectSz, sf);
	   }
	  }
	  
	  G.DrawRectangle(P2, 1, 1, this.Width-3, 22-3);
	  G.DrawRectangle(P3, 1, 22, this.Width-3, this.Height-24);
	  G.DrawRectangle(P1, 0, 0, this.Width-1, this.Height-1);
	  
	  if (C1 == C2 && C2 == C3)
		G.DrawLine(P2, new Point(1, 21), new Point(this.Width-2, 21));
	  else
		G.DrawLine(P1, new Point(0, 21), new Point(this.Width, 21));
		
	 e.Graphics.DrawImage(B, 0, 0);
	 G.Dispose(); B.Dispose();
	}
}
/* ========================================================================================================================= */

	  } // End of Namespace
 } // End of Namespace
