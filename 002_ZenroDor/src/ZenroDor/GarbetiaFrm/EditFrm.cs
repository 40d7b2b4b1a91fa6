using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;
using ZenroDor.GarbetiaLocale;
using ZenroDor.GarbetiaLua;
using ZenroDor.GarbetiaLua.UserAPI;
using ZenroDor.GarbetiaPref;
using ZenroDor.GarbetiaSub;
using SimpleIni;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {
        /// <summary>
        /// This is null until assigned. Anything that reads it first gets a null font.
        /// </summary>
        private Font baseFont;
        /// <summary>
        /// Both DPI values start at 0.0f until assigned. Code that divides by either one before it
        /// is set would divide by zero.
        /// </summary>
        private float previousDpi;
        private float currentDpi;
        /// <summary>
        /// Both flags start false. Until something sets them, the form acts as if no resize is
        /// running and none is pending.
        /// </summary>
        private bool isResizing;
        private bool dpiResizePending;
        /// <summary>
        /// The saved size starts at 0 by 0 until assigned. Reading it earlier gives a zero size,
        /// not the form's real size.
        /// </summary>
        private int savedWidth;
        private int savedHeight;
        
        /// <summary>
        /// These are public fields, not properties. Any caller can write any int here with no
        /// check, including zero or negative values. Code that reads them must not assume a range.
        /// </summary>
        public int widthValue;
        public int heightValue;
        /// <summary>
        /// All flags in this block start false. Any handler that checks one before it is set sees
        /// false.
        /// </summary>
        private bool flag01;
        private bool flag02;
        private bool flag03;
        private bool flag04;
        private bool flag05;
        /// <summary>
        /// This starts false, and it stays false until code here sets it.
        /// </summary>
        private bool updatingVideoCodec;
        private bool flag06;
        private bool flag07;
        private bool flag08;
        /// <summary>
        /// This starts false, so applyDefaults is off unless something turns it on.
        /// </summary>
        private bool applyDefaults;
        private bool flag09;
        private bool flag10;
        private bool flag11;
        private bool flag12;
        private bool flag13;
        private bool flag14;
        private bool flag15;
        private bool flag16;
        private bool flag17;
        private bool flag18;
        private bool flag19;
        private bool flag20;
        private bool flag21;
        private bool flag22;
        private bool flag23;
        private bool flag24;
        private bool flag25;
        private bool flag26;
        private bool flag27;
        private bool flag28;
        private bool flag29;
        private bool flag30;
        private bool flag31;
        private bool flag32;
        private bool flag33;
        private bool flag34;
        private bool flag35;
        private bool flag36;
        private bool flag37;
        private bool flag38;
        private bool flag39;
        private bool flag40;
        private bool flag41;
        private bool flag42;
        private bool flag43;
        private bool flag44;
        private bool flag45;
        private bool flag46;
        private bool flag47;
        private bool flag48;
        private bool flag49;
        private bool flag50;
        
        /// <summary>
        /// This array is null until assigned. Indexing it or reading Length before then throws
        /// NullReferenceException.
        /// </summary>
        private string[] itemList;
        /// <summary>
        /// This is null until assigned. Calls through it must come after it is set.
        /// </summary>
        private MainFrm mainForm;
        /// <summary>
        /// Both values start at 0.0 until assigned.
        /// </summary>
        private double doubleValue1;
        private double doubleValue2;
        
        /// <summary>
        /// These control arrays are null until filled. Indexing them before that throws
        /// NullReferenceException.
        /// </summary>
        private FlatComboBox[] comboBoxes;
        
        private FlatNumericUpDown[] numericGroup1;
        private FlatNumericUpDown[] numericGroup2;
        private IContainer components;
        
        private FlatNumericUpDown numeric01;
        private FlatComboBox videoCodecBox2;
        private Label label01;
        private RadioButton radio01;
        private RadioButton radio02;
        private RadioButton radio03;
        private Panel panel01;
        private FlatComboBox combo01;
        private Label label02;
        private FlatComboBox combo02;
        private Label label03;
        private FlatNumericUpDown numeric02;
        private Label label04;
        private Panel panel02;
        private Label label05;
        private RadioButton radio04;
        private RadioButton radio05;
        private Label label06;
        private FlatComboBox audioCodecBox2;
        private Label label07;
        private CheckBox check01;
        private FlatComboBox combo03;
        private FlatComboBox combo04;
        private Label label08;
        private FlatComboBox formatBox2;
        private Label label09;
        private CheckBox check02;
        private Panel panel03;
        private TextBox textBox01;
        private FlatComboBox existingTagBox;
        private Label label10;
        private TextBox textBox02;
        private CheckBox check03;
        private Panel panel04;
        private TextBox textBox03;
        private CheckBox check04;
        private Panel panel05;
        private CheckBox check05;
        private Label label11;
        private ResizableHeaderPanel headerPanel;
        private ImageButton imageButton01;
        private ImageButton imageButton02;
        private ImageButton imageButton03;
        private ImageButton imageButton04;
        private Panel panel06;
        private RadioButton radio06;
        private RadioButton radio07;
        private FlatNumericUpDown numeric03;
        private Panel panel07;
        private RadioButton radio08;
        private RadioButton radio09;
        private RadioButton radio10;
        private RadioButton radio11;
        private FlatComboBox combo05;
        private Label label12;
        private FlatComboBox combo06;
        private Panel panel08;
        private CheckBox check06;
        /// <summary>
        /// This field is internal, not private, so any type in the same assembly can reach it.
        /// Renaming, retyping or removing it can break code outside this form. The same holds for
        /// the other internal members below.
        /// </summary>
        internal CheckBox OptionCheck07;
        internal RadioButton OptionRadio12;
        internal RadioButton OptionRadio13;
        private CheckBox check07;
        private CheckBox check08;
        private CheckBox check09;
        private CheckBox check10;
        private ImageButton imageButton05;
        private CheckBox check11;
        private ImageButton imageButton06;
        private FlatNumericUpDown numeric04;
        private ImageButton imageButton07;
        private FlatNumericUpDown numeric05;
        private ImageButton imageButton08;
        private CheckBox check12;
        private FlatNumericUpDown numeric06;
        private ImageButton imageButton09;
        private FlatNumericUpDown numeric07;
        private FlatNumericUpDown numeric08;
        private Panel panel09;
        private Panel panel10;
        private FlatNumericUpDown numeric09;
        private CheckBox check13;
        private Label label13;
        /// <summary>
        /// This run of internal labels, value controls, the group box and its radio buttons is
        /// visible across the assembly. Treat their names and types as shared, not local to this
        /// form.
        /// </summary>
        internal Label InfoLabel14;
        internal FlatNumericUpDown ValueControl10;
        internal Label InfoLabel15;
        internal FlatNumericUpDown ValueControl11;
        internal GarbetiaGroupBox GroupBox01;
        internal RadioButton OptionRadio14;
        internal RadioButton OptionRadio15;
        internal RadioButton OptionRadio16;
        internal RadioButton OptionRadio17;
        internal RadioButton OptionRadio18;
        internal RadioButton OptionRadio19;
        internal RadioButton OptionRadio20;
        internal RadioButton OptionRadio21;
        internal RadioButton OptionRadio22;
        internal Label InfoLabel16;
        internal FlatNumericUpDown ValueControl12;
        internal Label InfoLabel17;
        internal Label InfoLabel18;
        internal FlatNumericUpDown ValueControl13;
        internal FlatNumericUpDown ValueControl14;
        internal FlatNumericUpDown ValueControl15;
        internal Label InfoLabel19;
        private FlatNumericUpDown numeric10;
        private CheckBox check14;
        private CheckBox check15;
        private FlatNumericUpDown numeric11;
        private Panel panel11;
        private CheckBox check16;
        private Panel panel12;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private TrackBar trackBar01;
        private TrackBar trackBar02;
        private TrackBar trackBar03;
        private TrackBar trackBar04;
        private TrackBar trackBar05;
        private TrackBar trackBar06;
        private TrackBar trackBar07;
        private TrackBar trackBar08;
        private TrackBar trackBar09;
        private TrackBar trackBar10;
        private ImageButton imageButton10;
        private ImageButton imageButton11;
        private ContextMenuStrip contextMenu01;
        private ToolStripMenuItem MenuItem01;
        private ToolStripMenuItem MenuItem02;
        private ToolStripMenuItem MenuItem03;
        private ToolStripMenuItem MenuItem04;
        private CheckBox check17;
        private CheckBox check18;
        private CheckBox check19;
        private Label label24;
        private GarbetiaGroupBox groupBox02;
        private FlatNumericUpDown numeric12;
        private GarbetiaGroupBox groupBox03;
        private ImageButton imageButton12;
        private ImageButton imageButton13;
        private CheckBox check20;
        private FlatComboBox combo07;
        private Label label25;
        private FlatComboBox combo08;
        private Label label26;
        private CheckBox check21;
        private CheckBox check22;
        private CheckBox check23;
        private CheckBox check24;
        private Label label27;
        private TextBox textBox04;
        private TextBox textBox05;
        private Label label28;
        private FlatComboBox combo09;
        private FlatComboBox combo10;
        private Label label29;
        private Label label30;
        private FlatNumericUpDown numeric13;
        private CheckBox check25;
        private Panel panel13;
        private CheckBox check26;
        private TextBox textBox06;
        private GarbetiaPanelDoubleBuffered bufferedPanel01;
        private ImageButton imageButton14;
        private Panel panel14;
        private SplitterBar splitter01;
        private Panel panel15;
        private Label label31;
        private SplitterBar splitter02;
        private SplitterBar splitter03;
        private ImageButton imageButton15;
        private ImageButton imageButton16;
        private ImageButton imageButton17;
        private GarbetiaPanelDoubleBuffered bufferedPanel02;
        private Panel panel16;
        private SplitterBar splitter04;
        private SplitterBar splitter05;
        private GarbetiaPanelDoubleBuffered bufferedPanel03;
        private Panel panel17;
        private GarbetiaPanelDoubleBuffered bufferedPanel04;
        private Panel panel18;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private SplitterBar splitter06;
        private Panel panel19;
        private Panel panel20;
        private ImageButton imageButton18;
        private LinkLabel linkLabel01;
        private LinkLabel linkLabel02;
        private LinkLabel linkLabel03;
        private TextBox textBox07;
        private CheckBox check27;
        private ImageButton imageButton19;
        private SplitterBar splitter07;
        private FlatComboBox combo11;
        private FlatComboBox combo12;
        private SplitterBar splitter08;
        private ImageButton imageButton20;
        private TextBox textBox08;
        private CheckBox check28;
        private Label label43;
        /// <summary>
        /// The internal context menu and its items can be reached from other types in the assembly.
        /// Keep their names and types stable when editing.
        /// </summary>
        internal ContextMenuStrip ContextMenu02;
        internal ToolStripMenuItem MenuItem05;
        internal ToolStripMenuItem MenuItem06;
        internal ToolStripMenuItem MenuItem07;
        internal ToolStripMenuItem MenuItem08;
        internal ToolStripMenuItem MenuItem09;
        internal ToolStripMenuItem MenuItem10;
        internal ToolStripMenuItem MenuItem11;
        internal ToolStripMenuItem MenuItem12;
        internal ToolStripMenuItem MenuItem13;
        internal ToolStripMenuItem MenuItem14;
        internal ToolStripMenuItem MenuItem15;
        internal ToolStripMenuItem MenuItem16;
        internal ToolStripMenuItem MenuItem17;
        internal ToolStripMenuItem MenuItem18;
        private Panel panel21;
        private CheckBox check29;
        private Panel panel22;
        private SplitterBar splitter09;
        private Panel panel23;
        private LinkLabel linkLabel04;
        private FlatComboBox combo13;
        private FlatComboBox combo14;
        private Label label44;
        private Label label45;
        private FlatComboBox audioCodecDisplayBox;
        private FlatComboBox videoTagBox;
        private Label label46;
        private Panel panel24;
        private RadioButton radio12;
        private RadioButton radio13;
        private RadioButton radio14;
        private ImageButton imageButton21;
        private CheckBox check30;
        private Panel panel25;
        private Panel panel26;
        private FlatNumericUpDown numeric14;
        private ImageButton imageButton22;
        private CheckBox check31;
        private SplitterBar splitter10;
        private CheckBox check32;
        private CheckBox check33;
        private CheckBox check34;
        private CheckBox check35;
        private Panel panel27;
        private LinkLabel linkLabel05;
        private FlatNumericUpDown numeric15;
        private Panel panel28;
        private RadioButton radio15;
        private RadioButton radio16;
        private FlatComboBox combo15;
        private FlatComboBox combo16;
        private Label label47;
        private FlatComboBox combo17;
        private Label label48;
        private FlatComboBox combo18;
        private Label label49;
        private Panel panel29;
        private FlatComboBox combo19;
        private Label label50;
        private FlatComboBox combo20;
        private Label label51;
        private FlatComboBox combo21;
        private Label label52;
        private LinkLabel linkLabel06;
        private ImageButton imageButton23;
        private FlatComboBox combo22;
        private Panel panel30;
        private Panel panel31;
        private Panel panel32;
        private FlatComboBox combo23;
        private Label label53;
        private FlatComboBox combo24;
        private Label label54;
        private FlatComboBox combo25;
        private Label label55;
        private LinkLabel linkLabel07;
        private Panel panel33;
        private FlatComboBox combo26;
        private Label label56;
        private FlatComboBox combo27;
        private Label label57;
        private FlatComboBox combo28;
        private Label label58;
        private LinkLabel linkLabel08;
        private Panel panel34;
        private FlatComboBox combo29;
        private Label label59;
        private FlatComboBox combo30;
        private Label label60;
        private FlatComboBox combo31;
        private Label label61;
        private LinkLabel linkLabel09;
        private Panel panel35;
        private FlatComboBox combo32;
        private Label label62;
        private FlatComboBox combo33;
        private Label label63;
        private FlatComboBox combo34;
        private Label label64;
        private LinkLabel linkLabel10;
        private Panel panel36;
        private Label label65;
        private FlatNumericUpDown numeric16;
        private CheckBox check36;
        private CheckBox check37;
        private ImageButton imageButton24;
        private ImageButton imageButton25;
        private CheckBox check38;
        private RadioButton radio17;
        private RadioButton radio18;
        private SplitterBar splitter11;
        private Label label66;
        private Panel panel37;
        private Label label67;
        private Label label68;
        private LinkLabel linkLabel11;
        private Panel panel38;
        private Panel panel39;
        private Panel panel40;
        private RadioButton radio19;
        private RadioButton radio20;
        private RadioButton radio21;
        private FlatNumericUpDown numeric17;
        private FlatComboBox combo35;
        private Label label69;
        private FlatComboBox combo36;
        private Label label70;
        private LinkLabel linkLabel12;
        private Panel panel41;
        private Panel panel42;
        private Label label71;
        private FlatNumericUpDown numeric18;
        private FlatNumericUpDown numeric19;
        private Label label72;
        private Label label73;
        private Label label74;
        private Panel panel43;
        private CheckBox check39;
        private FlatNumericUpDown numeric20;
        private Panel panel44;
        private Panel panel45;
        private CheckBox check40;
        private CheckBox check41;
        private Panel panel46;
        private RadioButton radio22;
        private RadioButton radio23;
        private Panel panel47;
        private FlatComboBox combo37;
        private Label label75;
        private FlatComboBox combo38;
        private Label label76;
        private FlatComboBox combo39;
        private Label label77;
        private LinkLabel linkLabel13;
        private Panel panel48;
        private FlatComboBox combo40;
        private Label label78;
        private FlatComboBox combo41;
        private Label label79;
        private FlatComboBox combo42;
        private Label label80;
        private LinkLabel linkLabel14;
        private Panel panel49;
        private FlatComboBox combo43;
        private Label label81;
        private FlatComboBox combo44;
        private Label label82;
        private LinkLabel linkLabel15;
        private Panel panel50;
        private RadioButton radio24;
        private RadioButton radio25;
        private Panel panel51;
        private FlatComboBox combo45;
        private Label label83;
        private LinkLabel linkLabel16;
        private Panel panel52;
        private FlatComboBox combo46;
        private Label label84;
        private LinkLabel linkLabel17;
        private Panel panel53;
        private FlatComboBox combo47;
        private Label label85;
        private LinkLabel linkLabel18;
        private Label label86;
        private ImageButton imageButton26;
        private CheckBox check42;
        
    }
}
