/*
 * Builds the address-entry dialog for a MainFrm owner: it localises the labels, keeps the owner
 * for later reads and writes, copies the owner's skin colours and inactive dimming factor, then
 * applies dark-mode colours.
 */
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
	public partial class URLFrm : Form
	{
		public URLFrm(MainFrm frm)
		{
			InitializeComponent();
			Language();
			
			Frm = frm;
			InActiveValue = frm.InActiveValue;
			
			SkinColorBack = frm.SkinColorBack;
			SkinColorFont = frm.SkinColorFont;
			SkinColorBorder = frm.SkinColorBorder;
			
			// ThemeColor reads Frm, so it must run after Frm is assigned above, or it throws a
			// null reference.
			ThemeColor();
		}
		
		private MainFrm Frm { get; set; }
		/// <summary>
		/// ChangeButtonColor multiplies skin RGB channels by this when the form deactivates.
		/// </summary>
		private double InActiveValue { get; set; }
		
		void ThemeColor(){
			xmlsavepanel.BackColor = Frm.dkPMBackColor;
			xmlsavepanel.ForeColor = Frm.dkMainForeColor;
			
			addbutton.DarkTheme = cancelbutton.DarkTheme = Frm.GetDarkMode;
			nametextBox.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			urltextBox.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			urltextBox.ForeColor = nametextBox.ForeColor = Frm.dkForeColor;
		}
		
		void Language(){
			GarbetiaTheme.Text = Garbetia.urlfrm_GarbetiaTheme;
			urllabel.Text = Garbetia.urlfrm_urllabel;
			namelabel.Text = Garbetia.urlfrm_namelabel;
			addbutton.Text = Garbetia.urlfrm_addbutton;
			cancelbutton.Text = Garbetia.urlfrm_cancelbutton;
		}
	}
}
