/*
 * Keeps two groups of hour, minute and second spinners in step, acts on the clicked segment-list
 * row, lets the user drag a crop rectangle over the player panel, and rescales the form when its
 * DPI changes. Spinner events all end in CascadeSpin, which carries overflow between seconds,
 * minutes and hours and then pushes the time out through a callback. A crop drag runs from
 * BeginCropSelection through UpdateCropEnd and the paint timer to FinishCropSelection, sharing the
 * crop coordinate fields, with -1 meaning no point yet. DPI state (scaleFactor, dpiScale,
 * previousDpi, currentDpi) is set on load, updated in WndProc, and may be deferred through
 * isResizing and dpiResizePending until the move or resize settles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroDor;
using App.Controls;

namespace ZenroDor.GarbetiaFrm 
{
	public partial class SegmentFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Carries overflow upward, so a spinner at its limit rolls into the next unit; for
		/// example, seconds at Maximum with minutes 5 and hours below their Maximum become seconds
		/// 0 and minutes 6.
		/// </summary>
		void CascadeSpin(ref FlatNumericUpDown seconds, ref FlatNumericUpDown minutes, ref FlatNumericUpDown hours, SimpleCallback sendTime)
		{
			// Setting Value below can raise the spinners' change events, which come back here; the
			// flag makes those nested calls return at once.
			if (isCascading)
				return;
			isCascading = true;
			if (seconds.Value == seconds.Maximum) 
			{
				// When no higher unit has room, seconds are held at 59.99 rather than wrapping.
				if (minutes.Value < minutes.Maximum - 1 || hours.Value < hours.Maximum) 
				{
					seconds.Value = 0;
					minutes.Value = minutes.Value + 1;
				} 
				else 
				{
					seconds.Value = 59.99m;
				}
			} 
			else if (seconds.Value == seconds.Minimum) 
			{
				// At Minimum, seconds borrow from minutes only if some higher unit is non-zero; at
				// 0:00:00 they stay at 0.
				if (minutes.Value >= 1 || hours.Value >= 1) 
				{
					seconds.Value = 59.99m;
					minutes.Value = minutes.Value - 1;
				} 
				else 
				{
					seconds.Value = 0;
				}
			}
			// Minutes are checked after seconds so that a carry just made by seconds can roll on
			// into hours within the same call.
			if (minutes.Value == minutes.Maximum) 
			{
				if (hours.Value < hours.Maximum) 
				{
					minutes.Value = 0;
					hours.Value = hours.Value + 1;
				} 
				else 
				{
					minutes.Value = 59;
				}
			} 
			else if (minutes.Value == minutes.Minimum) 
			{
				if (hours.Value >= 1) 
				{
					minutes.Value = 59;
					hours.Value = hours.Value - 1;
				} 
				else 
				{
					minutes.Value = 0;
				}
			}
			// The new time is sent only while enablepanel is enabled; the spinners are adjusted
			// either way.
			if (enablepanel.Enabled) { sendTime(); }
			isCascading = false;
		}
		
		void UpdateFirstSpinGroup()
		{
			CascadeSpin(ref startSeconds, ref startMinutes, ref startHours, SendStartTime);
		}
		
		void UpdateSecondSpinGroup()
		{
			CascadeSpin(ref endSeconds, ref endMinutes, ref endHours, SendEndTime);
		}
		
		void OnFirstGroupUpClick(object sender, EventArgs e)
		{
			UpdateFirstSpinGroup();
		}
		
		void OnFirstGroupDownClick(object sender, EventArgs e)
		{
			UpdateFirstSpinGroup();
		}
		
		void OnFirstGroupValueChanged(object sender, EventArgs e)
		{
			UpdateFirstSpinGroup();
		}
		
		void OnSecondGroupUpClick(object sender, EventArgs e)
		{
			UpdateSecondSpinGroup();
		}
		
		void OnSecondGroupDownClick(object sender, EventArgs e)
		{
			UpdateSecondSpinGroup();
		}
		
		void OnSecondGroupValueChanged(object sender, EventArgs e)
		{
			UpdateSecondSpinGroup();
		}
		
		void SeekToSelectedTimestamp(object sender, EventArgs e)
		{
			if (segmentList.ClickedItem == null) { return; }
			try 
			{
				string itemText = segmentList.Items[segmentList.ClickedItem.Index].Text;
				// The 12 added below is the length of this marker, so the substring starts right
				// after it.
				int markerIndex = itemText.IndexOf(", timestamp=" );
				string timestamp = itemText.Substring(markerIndex + 12);
				// Rows whose timestamp contains "pts" are skipped.
				if (timestamp.IndexOf("pts" ) == -1) 
				{
					// trackingPosition is cleared before the timestamp string is sent to the
					// window whose handle is parsed from windowHandleBox; any parse or index
					// failure falls into the empty catch.
					trackingPosition = false;
					DisplayHelper.NativeMethods.SendStringMessage((IntPtr) Convert.ToInt32(windowHandleBox.Text), 1024, timestamp);
				}
			}
			catch {}
		}
		
		void CopySelectedTimestamp(object sender, EventArgs e)
		{
			if (segmentList.ClickedItem == null) { return; }
			try 
			{
				// The timestamp is the row's first 11 characters; rows shorter than that throw and
				// are ignored.
				string timestamp = segmentList.Items[segmentList.ClickedItem.Index].Text.Substring(0, 11);
				if (timestamp.IndexOf("pts" ) == -1) 
				{
					Clipboard.SetText(timestamp);
					DialogResult result = MessageBox.Show(timestamp);
				}
			} 
			catch {}
		}
		
		/// <summary>
		/// Shared by all ten spinner KeyDown handlers below; it stops Space and Enter from reaching
		/// the spinner.
		/// </summary>
		void SuppressSpaceAndEnter(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; }
		}
		
		void OnSpinnerKeyDown1(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown2(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown3(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown4(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown5(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown6(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown7(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown8(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown9(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}
		
		void OnSpinnerKeyDown10(object sender, KeyEventArgs e)
		{
			SuppressSpaceAndEnter(e);
		}

		void ToggleCropMode(object sender, EventArgs e)
		{
			// The cursor doubles as the crop-mode flag; entering the mode resets all four crop
			// margins to 0.
			if ( this.Cursor == Cursors.Default ) 
			{
				LeftNumericUpDown.Value = TopNumericUpDown.Value = RightNumericUpDown.Value = BottomNumericUpDown.Value = 0;
				this.Cursor = Cursors.Cross;
			} 
			else 
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		void BeginCropSelection(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) 
			{ 
				if (this.Cursor == Cursors.Cross) 
				{
					cropStartX = e.X; 
					cropStartY = e.Y; 
					// The timer keeps calling DrawCropRectangle through OnCropPaint while the drag
					// is in progress.
					cropPaintTimer.Enabled = true;
				}
			}
		}

		void DrawCropRectangle()
		{
			// Nothing is drawn until both corners are known.
			if (cropStartX == -1 || cropStartY == -1 || cropEndX == -1 || cropEndY == -1) { return; }
			IntPtr hDc = DisplayHelper.NativeMethods.GetDC(playerpanel.Handle);
			using ( Graphics formGraphics = Graphics.FromHdc( hDc ) ) 
			{
				// Line width follows DPI: a scaleFactor of 1.5 gives 3 pixels.
				Pen myPen = new Pen( Color.Red, (float) DisplayHelper.RoundToInt(2f * scaleFactor) );
				// Min and max normalise the corners so a drag in any direction works; start
				// (100,50) and end (40,80) give X 40, Y 50, width 60, height 30.
				cropRect.X = Math.Min(cropStartX, cropEndX);
				cropRect.Y = Math.Min(cropStartY, cropEndY);
				cropRect.Width = Math.Max(cropStartX, cropEndX) - cropRect.X;
				cropRect.Height = Math.Max(cropStartY, cropEndY) - cropRect.Y;
				// When the rectangle has changed, the panel is refreshed first to erase the old
				// one; the second draw runs on every call so the outline stays visible after the
				// panel repaints.
				if ( lastCropRect != cropRect ) 
				{
					playerpanel.Refresh();
					formGraphics.DrawRectangle(myPen, cropRect);
					lastCropRect = cropRect;
				}
				formGraphics.DrawRectangle( myPen, cropRect );
				myPen.Dispose();
			}
			// The device context taken from GetDC is released once drawing is done.
			DisplayHelper.NativeMethods.ReleaseDC(playerpanel.Handle,hDc);
		}

		void OnCropPaint(object sender, EventArgs e)
		{
			DrawCropRectangle();
		}
		
		void UpdateCropEnd(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) 
			{ 
				if (this.Cursor == Cursors.Cross) 
				{
					cropEndX = e.X; 
					cropEndY = e.Y;
					DrawCropRectangle();
				}
			}
		}
		
		void FinishCropSelection(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) 
			{ 
				if (this.Cursor == Cursors.Cross) 
				{
					cropEndX = e.X; 
					cropEndY = e.Y;
					try 
					{
						int left = -1;
						int top = -1;
						int right = -1;
						int bottom = -1;
						if ( cropStartX != cropEndX ) 
						{   
							left = Math.Min(cropStartX, cropEndX);
							right = Math.Max(cropStartX, cropEndX);
						} 
						else 
						{
							// A drag with no width or height throws so that the catch skips every
							// margin update and leaves the spinners as they were.
							throw new Exception();
						}
						if ( cropStartY != cropEndY ) 
						{
							top = Math.Min(cropStartY, cropEndY);
							bottom = Math.Max(cropStartY, cropEndY);
						} 
						else 
						{
							throw new Exception();
						}
						if ( left > -1 ) 
						{
							// Margins are measured from videoPanel's edges and scaled by
							// rotationEnabled or rotationActive over timelinePanel's size in
							// integer arithmetic; left 150 with videoPanel.Left 50 gives 100, and
							// with 1920 over 640 that becomes 300.
							left -= videoPanel.Left;
							int cropLeftValue = left * rotationEnabled / timelinePanel.Width;
							// Values that are negative (a drag outside videoPanel) or above the
							// spinner's Maximum are dropped, not clamped.
							if( cropLeftValue <= LeftNumericUpDown.Maximum && cropLeftValue > -1 ) 	
							{
								LeftNumericUpDown.Value = cropLeftValue;
							}
						}
						if ( top > -1 ) 
						{
							top -= videoPanel.Top;
							int cropTopValue = top * rotationActive / timelinePanel.Height;
							if( cropTopValue <= TopNumericUpDown.Maximum && cropTopValue > -1 ) 	
							{
								TopNumericUpDown.Value = cropTopValue;
							}
						}
						if ( right > -1 ) 
						{
							right = videoPanel.Right - right;
							int cropRightValue = right * rotationEnabled / timelinePanel.Width;
							if( cropRightValue <= RightNumericUpDown.Maximum && cropRightValue > -1 ) 	
							{
								RightNumericUpDown.Value = cropRightValue;
							}
						}
						if ( bottom > -1 ) 
						{
							bottom = videoPanel.Bottom - bottom;
							int cropBottomValue = bottom * rotationActive / timelinePanel.Height;
							if( cropBottomValue <= BottomNumericUpDown.Maximum && cropBottomValue > -1 ) 	
							{
								BottomNumericUpDown.Value = cropBottomValue;
							}
						}
					} 
					catch {}
					// Crop state is reset and crop mode is left whether or not the margins were
					// applied.
					cropStartX = cropStartY = cropEndX = cropEndY = -1;
					cropPaintTimer.Enabled = false;
					playerpanel.Refresh();
					this.Cursor = Cursors.Default;
				}
			}
		}
		
		void OnFormLoad2(object sender, EventArgs e)
		{
			//ci entra quando la form viene lanciata per la prima volta oppure quando viene spostata tra monitor
			//salvo le dimensioni della form
			previousDpi = this.CurrentAutoScaleDimensions.Width;
			//salvo il dpi della form
			currentDpi = WindowDpiHelper.GetFormDpi(this);
			//calcolo il fattore di scala da applicare alla form
			scaleFactor = currentDpi / 96f;
			//salvo il font della form
			infoFont = MainFrm.setUIFont;
			//avvio la sottoroutine per dimensionare la form e i suoi components
			ApplyDpiScale();
			//provo a valutare se la larghezza e l'altezza sono state definite in precedenza
			try 
			{
				//se non sono state definite (valore zero) mi basta impostarle alla dimensione desiderata
				if (widthValue == 0) 
				{
					// Saved sizes are kept at 96 DPI and scaled here; at 144 DPI (scale 1.5) the
					// default width 600 becomes 900 and a saved 800 becomes 1200.
					widthValue = DisplayHelper.RoundToInt(600f * scaleFactor);
				} 
				else 
				{
					widthValue = DisplayHelper.RoundToInt(widthValue * scaleFactor);
				}
				if (heightValue == 0) 
				{
					heightValue = DisplayHelper.RoundToInt(640f * scaleFactor);
				} 
				else 
				{
					heightValue = DisplayHelper.RoundToInt(heightValue * scaleFactor);
				}
			} 
			catch
			{
				widthValue = 600;
				heightValue = 640;
			}
			//a questo punto la larghezza e l'altezza sono state converite in nuovi valori all'interno delle variabili heightValue e widthValue, verifichiamo se i valori costituiscono un problema
			//rispetto ad esempio alle dimenisoni dello schermo
			try 
			{
				this.Width = widthValue;
				// Height is capped to the working area of the screen holding the form; width is
				// not.
				if (heightValue > Screen.GetWorkingArea(this).Height) 
				{
					this.Height = Screen.GetWorkingArea(this).Height;
				} 
				else 
				{
					this.Height = heightValue;
				}
			} 
			catch {}
			//ricalcola le variabili con i nuovi valori comunque, come dimensioni minime
			try 
			{
				minWidth = DisplayHelper.RoundToInt(600f * scaleFactor);
				minHeight = DisplayHelper.RoundToInt(360f * scaleFactor);
			} 
			catch {}
			//impostiamo le nuove dimensioni minime
			MinimumSize = new Size(minWidth, minHeight);
			//ridefinisco la posizione della form al centro rispetto alla parent form
			try 
			{
				// Centres on the owner: an owner 1000 wide at left 100 with a 600-wide form gives
				// offset 200 and x 300.
				int offsetX = (Owner.Width - Width) / 2;
				int offsetY = (Owner.Height - Height) / 2;
				Location = new System.Drawing.Point(Owner.Left + offsetX, Owner.Top + offsetY);
			} 
			catch 
			{
				Location = new System.Drawing.Point(Owner.Left, Owner.Top);
			}
			WindowDpiHelper.KeepFormOnScreen(this);
			DisplayHelper.FadeIn(this);
		}
		
		/// <summary>
		/// Overrides WndProc method
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			const int WM_DPICHANGED = 0x02E0;
			// The base handler runs first, so the DPI work below follows Windows' own handling of
			// the message.
			base.WndProc(ref m);

			if (WindowDpiHelper.IsWindows8Point1OrGreater())
			{
				if (m.Msg == WM_DPICHANGED)
				{
					// The new DPI is read from the low word of wParam.
					short newDpi = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
					currentDpi = newDpi;

					if (previousDpi != newDpi)
					{
						//qui i DPI stanno cambiando
						if (isResizing)
						{
							savedWidth = Width;
							savedHeight = Height;
							dpiResizePending = true;
						}
						else
						{
							//ridimensiono tutto
							ApplyDpiScale();
						}
					}
					else
					{
						if (dpiResizePending)
						{
							dpiResizePending = false;
						}
					}
				}
			}
		}
		
		void ApplyDpiScale()
		{
			try 
			{
				// ApplyScaleFactor updates the DPI fields by reference, including dpiScale, which
				// the scaling below then uses.
				WindowDpiHelper.ApplyScaleFactor(ref scaleFactor, ref infoFont, ref previousDpi, ref currentDpi, ref dpiScale);
				//imposto le dimensioni del titolo
				previewPanel.HeaderHeight = DisplayHelper.RoundToInt(22f * scaleFactor);
				previewPanel.TextTop = MainFrm.SkinTitleBarTopPadding;
				ApplyFonts();
				Scale(new SizeF(dpiScale, dpiScale));
				// A size saved while a resize was in progress is restored scaled, for example
				// 800x600 at dpiScale 1.25 becomes 1000x750, and then cleared so later calls do
				// not reuse it.
				if (savedWidth > 0) 
				{
					if (savedHeight > 0) 
					{
						this.Size = new Size(DisplayHelper.RoundToInt(savedWidth * dpiScale), DisplayHelper.RoundToInt(savedHeight * dpiScale));
						savedWidth = savedHeight = 0;
					}
				} 
				ApplyFontScale();
			}
			catch{}
		}
		
		void OnResizeBegin(object sender, EventArgs e)
		{
			// WndProc reads this flag to decide whether a DPI change must be deferred.
			isResizing = true;
		}
		
		void OnResizeEnd(object sender, EventArgs e)
		{
			isResizing = false;
		}
		
		void OnResizeSettled(object sender, EventArgs e)
		{
			//questa routine verifica se la form è stata spostata da un monitor all'altro: in tal caso gestisce la ridimensionatura di tutti i componenti perchè il ridimensionamento
			//in WM_DPICHANGED avvenuto in precedenza non è stato applicato perchè , appunto, la form viaggiava tra monitor
			//corrente
			if (dpiResizePending)
			{
			    //non ho beccato che previousDpi aveva lo stesso valore della qui corrente currentDpi
			    if (WindowDpiHelper.TryResizeKeepingRatio(this, previousDpi, currentDpi) || this.Width != savedWidth && this.Height != savedHeight) 
			    {				
					dpiResizePending = false;
					ApplyDpiScale();
				}
			}
		}
		
		void OnFormClosedSaveSize(object sender, FormClosedEventArgs e)
		{
			//qui si chiude e salvo le impostazioni di larghezza e altezza
			try 
			{
				// Dividing by scaleFactor stores the size at 96 DPI, the form that OnFormLoad2
				// multiplies back; 900 at scale 1.5 is saved as 600.
				widthValue = DisplayHelper.RoundToInt(Width / scaleFactor);
				heightValue = DisplayHelper.RoundToInt(Height / scaleFactor);
			} 
			catch 
			{
				widthValue = Width;
				heightValue = Height;
			}
		}
		
		void ApplyFontScale()
		{
			WindowDpiHelper.FitPanelToForm(contentPanel, this);
			// The multiplication compounds on every call, so 8 with dpiScale 1.5 becomes 12 and a
			// further call scales from 12.
			infoFontSize = infoFontSize * dpiScale;
			secondaryPanel.Font = new System.Drawing.Font("Verdana", infoFontSize);
			secondaryPanel.Invalidate();
			// The group box scales its caption offset by this factor.
			playergroupBox.DEFAULT_UI_DPI = scaleFactor;
			// Runs the form's resize layout directly after the fonts and panel size have changed.
			OnFormResize(null, null);
		}
	}
}
