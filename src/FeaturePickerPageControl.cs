/*
 * Holds the state of a design-time page that shows grid features as keyed tree nodes beside a
 * preview grid, and handles the page's construction, creation and disposal. Each feature and
 * option is named by a short string key whose prefix gives its place in the tree. The constructor
 * builds the child controls, puts the preview grid into design mode and subscribes to a static
 * theme-change event, which Dispose later removes. OnCreateControl marks a property-change pass as
 * pending and queues it on the message loop, so it runs only after the creation work already under
 * way has finished. Boolean fields carry the flags that coordinate these passes, tree check
 * handling and preview updates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Summary description for FeaturePickerPageControl.
	/// </summary>
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Keys form a hierarchy by prefix: a single letter is a top-level feature, a following
		/// number is a setting under it, and each underscore-separated number after that is an
		/// option of that setting. For example, FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT
		/// "G5_1_1" sits under "G5_1", which sits under "G5", which sits under "G". A key must stay
		/// unique across the whole set, or two nodes become indistinguishable.
		/// </summary>
		private const String FEATURENODE_CARDVIEW = "A";

		/// <summary>
		/// The card view feature has a single child key and no option level beneath it.
		/// </summary>
		private const String FEATURENODE_CARDVIEW_BAND = "A1";


		/// <summary>
		/// B1 and B2 are both children of B and have no options below them, so each is a leaf at
		/// the second level.
		/// </summary>
		private const String FEATURENODE_OUTLOOKGROUPBY = "B";

		private const String FEATURENODE_OUTLOOKGROUPBY_ACTIVE = "B1";

		private const String FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX = "B2";


		private const String FEATURENODE_FIXEDHEADERS = "C";

		private const String FEATURENODE_FIXEDHEADERS_ACTIVE = "C1";

		private const String FEATURENODE_FIXEDHEADERS_BAND = "C2";


		private const String FEATURENODE_AUTOFITCOLUMNS = "D";

		private const String FEATURENODE_AUTOFITCOLUMNS_ACTIVE = "D1";


		/// <summary>
		/// Under E, the settings E1 and E2 have numbered options, while E3 and E4 have none. This
		/// one group therefore mixes settings that offer options with leaf settings at the same
		/// depth.
		/// </summary>
		private const String FEATURENODE_SCROLLING = "E";

		private const String FEATURENODE_SCROLLBOUNDS = "E1";

		private const String FEATURENODE_SCROLLBOUNDS_LASTROW = "E1_1";

		private const String FEATURENODE_SCROLLBOUNDS_FULLVIEW = "E1_2";


		private const String FEATURENODE_SCROLLSTYLE = "E2";

		private const String FEATURENODE_SCROLLSTYLE_DEFERRED = "E2_1";

		private const String FEATURENODE_SCROLLSTYLE_IMMEDIATE = "E2_2";


		private const String FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER = "E3";
		private const String FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER = "E4";


		/// <summary>
		/// Sorting's options hang directly off the letter as F1 to F3, with no setting level
		/// between them. These keys are only two levels deep, like those of M, N, P and S.
		/// </summary>
		private const String FEATURENODE_SORTING = "F";

		private const String FEATURENODE_SORTING_DEFAULT = "F1";

		private const String FEATURENODE_SORTING_SINGLE = "F2";

		private const String FEATURENODE_SORTING_MULTI = "F3";


		/// <summary>
		/// Filtering is the deepest group. Under G5, each of the five settings G5_1 to G5_5 has its
		/// own options, which gives three-level keys such as "G5_3_17".
		/// </summary>
		private const String FEATURENODE_FILTERING = "G";

		private const String FEATURENODE_FILTERING_ALLOW = "G1";

		private const String FEATURENODE_FILTERING_ALLOW_DEFAULT = "G1_1";

		private const String FEATURENODE_FILTERING_ALLOW_YES = "G1_2";

		private const String FEATURENODE_FILTERING_ALLOW_NO = "G1_3";


		private const String FEATURENODE_FILTERING_ACTION = "G2";

		private const String FEATURENODE_FILTERING_ACTION_DEFAULT = "G2_1";

		private const String FEATURENODE_FILTERING_ACTION_APPEARANCES = "G2_2";

		private const String FEATURENODE_FILTERING_ACTION_HIDE = "G2_3";

		private const String FEATURENODE_FILTERING_ACTION_DISABLE = "G2_4";


		private const String FEATURENODE_FILTERING_RANGE = "G3";

		private const String FEATURENODE_FILTERING_RANGE_DEFAULT = "G3_1";

		private const String FEATURENODE_FILTERING_RANGE_ALLROWS = "G3_2";

		private const String FEATURENODE_FILTERING_RANGE_SIBLINGROWS = "G3_3";


		/// <summary>
		/// The setting is G4, but its option constants use a FILTERROW infix. The key prefix, not
		/// the constant name, is what places them under G4.
		/// </summary>
		private const String FEATURENODE_FILTERING_FILTERUITYPE = "G4";

		private const String FEATURENODE_FILTERING_FILTERROW_DEFAULT = "G4_1";

		private const String FEATURENODE_FILTERING_FILTERROW_FILTERROW = "G4_2";

		private const String FEATURENODE_FILTERING_FILTERROW_HEADERICONS = "G4_3";


		private const String FEATURENODE_FILTERING_FILTERROW = "G5";
		

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE = "G5_1";

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT = "G5_1_1";

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE = "G5_1_2";

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED = "G5_1_3";

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT = "G5_1_4";

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO = "G5_1_5";

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST = "G5_1_6";

		private const String FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR = "G5_1_7";


		private const String FEATURENODE_FILTERING_FILTEROPERATORLOCATION = "G5_2";

		private const String FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT = "G5_2_1";

		private const String FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN = "G5_2_2";

		private const String FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND = "G5_2_3";

		private const String FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND = "G5_2_4";


		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE = "G5_3";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT = "G5_3_1";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS = "G5_3_2";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS = "G5_3_3";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN = "G5_3_4";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO = "G5_3_5";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN = "G5_3_6";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO = "G5_3_7";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE = "G5_3_8";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH = "G5_3_9";

		/// <summary>
		/// Option numbers go past 9 here. Under ordinal string comparison "G5_3_10" sorts before
		/// "G5_3_2", so ordering these keys as text does not match their numeric order.
		/// </summary>
		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE = "G5_3_10";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH = "G5_3_11";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH = "G5_3_12";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH = "G5_3_13";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH = "G5_3_14";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH = "G5_3_15";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS = "G5_3_16";

		private const String FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN = "G5_3_17";


		private const String FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION = "G5_4";

		private const String FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT = "G5_4_1";

		private const String FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN = "G5_4_2";

		private const String FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW = "G5_4_3";

		private const String FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL = "G5_4_4";

		private const String FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL = "G5_4_5";


		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER = "G5_5";

		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT = "G5_5_1";

		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE = "G5_5_2";

		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL = "G5_5_3";

		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW = "G5_5_4";

		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY = "G5_5_5";

		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL = "G5_5_6";

		private const String FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW = "G5_5_7";


		/// <summary>
		/// In the updating group, I1 has no options, while I2, I3 and I4 each have options numbered
		/// from _1.
		/// </summary>
		private const String FEATURENODE_UPDATING = "I";

		private const String FEATURENODE_SHOWADDNEWBOX = "I1";


		private const String FEATURENODE_ALLOWADDNEW = "I2";

		private const String FEATURENODE_ALLOWADDNEW_DEFAULT = "I2_1";

		private const String FEATURENODE_ALLOWADDNEW_YES = "I2_2";

		private const String FEATURENODE_ALLOWADDNEW_NO = "I2_3";

		private const String FEATURENODE_ALLOWADDNEW_TABREPEAT = "I2_4";

		private const String FEATURENODE_ALLOWADDNEW_TEMPLATETOP = "I2_5";

		private const String FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP = "I2_6";

		private const String FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM = "I2_7";

		private const String FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP = "I2_8";

		private const String FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM = "I2_9";


		private const String FEATURENODE_ALLOWDELETE = "I3";

		private const String FEATURENODE_ALLOWDELETE_DEFAULT = "I3_1";

		private const String FEATURENODE_ALLOWDELETE_YES = "I3_2";
		
		private const String FEATURENODE_ALLOWDELETE_NO = "I3_3";


		private const String FEATURENODE_ALLOWUPDATE = "I4";

		private const String FEATURENODE_ALLOWUPDATE_DEFAULT = "I4_1";

		private const String FEATURENODE_ALLOWUPDATE_YES = "I4_2";
		
		private const String FEATURENODE_ALLOWUPDATE_NO = "I4_3";


		/// <summary>
		/// J1, J2 and J3 use the same six option suffixes in the same order (default, none, single,
		/// extended, extended auto-drag, single auto-drag). For example, "_4" means the extended
		/// choice for rows, columns and cells alike.
		/// </summary>
		private const String FEATURENODE_SELECTION = "J";

		private const String FEATURENODE_SELECTROWS = "J1";

		private const String FEATURENODE_SELECTROWS_DEFAULT = "J1_1";

		private const String FEATURENODE_SELECTROWS_NONE = "J1_2";

		private const String FEATURENODE_SELECTROWS_SINGLE = "J1_3";

		private const String FEATURENODE_SELECTROWS_EXTENDED = "J1_4";

		private const String FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG = "J1_5";

		private const String FEATURENODE_SELECTROWS_SINGLEAUTODRAG = "J1_6";


		private const String FEATURENODE_SELECTCOLUMNS = "J2";

		private const String FEATURENODE_SELECTCOLUMNS_DEFAULT = "J2_1";

		private const String FEATURENODE_SELECTCOLUMNS_NONE = "J2_2";

		private const String FEATURENODE_SELECTCOLUMNS_SINGLE = "J2_3";

		private const String FEATURENODE_SELECTCOLUMNS_EXTENDED = "J2_4";

		private const String FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG = "J2_5";

		private const String FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG = "J2_6";


		private const String FEATURENODE_SELECTCELLS = "J3";

		private const String FEATURENODE_SELECTCELLS_DEFAULT = "J3_1";

		private const String FEATURENODE_SELECTCELLS_NONE = "J3_2";

		private const String FEATURENODE_SELECTCELLS_SINGLE = "J3_3";

		private const String FEATURENODE_SELECTCELLS_EXTENDED = "J3_4";

		private const String FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG = "J3_5";

		private const String FEATURENODE_SELECTCELLS_SINGLEAUTODRAG = "J3_6";


		/// <summary>
		/// M and N use matching option numbers: 1 is default, 2 is not allowed, 3 is within group
		/// and 4 is within band.
		/// </summary>
		private const String FEATURENODE_COLUMNMOVING = "M";

		private const String FEATURENODE_COLUMNMOVING_DEFAULT = "M1";

		private const String FEATURENODE_COLUMNMOVING_NOTALLOWED = "M2";

		private const String FEATURENODE_COLUMNMOVING_WITHINGROUP = "M3";

		private const String FEATURENODE_COLUMNMOVING_WITHINBAND = "M4";


		private const String FEATURENODE_COLUMNSWAPPING = "N";

		private const String FEATURENODE_COLUMNSWAPPING_DEFAULT = "N1";

		private const String FEATURENODE_COLUMNSWAPPING_NOTALLOWED = "N2";

		private const String FEATURENODE_COLUMNSWAPPING_WITHINGROUP = "N3";

		private const String FEATURENODE_COLUMNSWAPPING_WITHINBAND = "N4";


		/// <summary>
		/// Sizing has two settings, O1 and O2, each with four options, and in both _1 is the
		/// default choice.
		/// </summary>
		private const String FEATURENODE_COLUMNSIZING = "O";

		private const String FEATURENODE_COLUMNSIZING_ALLOW = "O1";

		private const String FEATURENODE_COLUMNSIZING_DEFAULT = "O1_1";

		private const String FEATURENODE_COLUMNSIZING_NONE = "O1_2";

		private const String FEATURENODE_COLUMNSIZING_SYNCHRONIZED = "O1_3";

		private const String FEATURENODE_COLUMNSIZING_FREE = "O1_4";


		private const String FEATURENODE_COLUMNSIZINGAREA = "O2";

		private const String FEATURENODE_COLUMNSIZINGAREA_DEFAULT = "O2_1";

		private const String FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY = "O2_2";

		private const String FEATURENODE_COLUMNSIZINGAREA_CELLSONLY = "O2_3";

		private const String FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN = "O2_4";

		
		private const String FEATURENODE_SHOWROWSELECTORS = "P";

		private const String FEATURENODE_SHOWROWSELECTORS_DEFAULT = "P1";

		private const String FEATURENODE_SHOWROWSELECTORS_YES = "P2";

		private const String FEATURENODE_SHOWROWSELECTORS_NO = "P3";


		/// <summary>
		/// Row sizing uses Q1 for its options but Q7 for the sizing area. No Q2 to Q6 keys exist
		/// among these constants, so the setting numbers under Q are not consecutive.
		/// </summary>
		private const String FEATURENODE_ROWSIZING = "Q";

		private const String FEATURENODE_ROWSIZING_ALLOW = "Q1";

		private const String FEATURENODE_ROWSIZING_DEFAULT = "Q1_1";

		private const String FEATURENODE_ROWSIZING_FIXED = "Q1_2";
		
		private const String FEATURENODE_ROWSIZING_FREE = "Q1_3";

		private const String FEATURENODE_ROWSIZING_SYNCHRONIZED = "Q1_4";

		private const String FEATURENODE_ROWSIZING_AUTOFIXED = "Q1_5";

		private const String FEATURENODE_ROWSIZING_AUTOFREE = "Q1_6";


		private const String FEATURENODE_ROWSIZINGAREA = "Q7";

		private const String FEATURENODE_ROWSIZINGAREA_DEFAULT = "Q7_1";

		private const String FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY = "Q7_2";

		private const String FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY = "Q7_3";

		private const String FEATURENODE_ROWSIZINGAREA_ENTIREROW = "Q7_4";


		private const String FEATURENODE_MERGEDCELL = "R";			

		private const String FEATURENODE_MERGEDCELLSTYLE = "R1";

		private const String FEATURENODE_MERGEDCELLSTYLE_DEFAULT = "R1_1";

		private const String FEATURENODE_MERGEDCELLSTYLE_ALWAYS = "R1_2";

		private const String FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED = "R1_3";

		private const String FEATURENODE_MERGEDCELLSTYLE_NEVER = "R1_4";


		private const String FEATURENODE_MERGEDCELLCONTENTAREA = "R2";

		private const String FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT = "R2_1";

		private const String FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT = "R2_2";

		private const String FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT = "R2_3";


		/// <summary>
		/// The S options sit directly under the letter, with S1 as the default and S2 to S5 as the
		/// explicit choices.
		/// </summary>
		private const String FEATURENODE_IDATAERRORINFOSUPPORT = "S";

		private const String FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT = "S1";

		private const String FEATURENODE_IDATAERRORINFOSUPPORT_NONE = "S2";

		private const String FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY = "S3";

		private const String FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY = "S4";
		
		private const String FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS = "S5";


		private const String FEATURENODE_FIXEDROWS = "T";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR = "T1";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT = "T1_1";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON = "T1_2";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE = "T1_3";


		private const String FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER = "T2";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT = "T2_1";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER = "T2_2";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED = "T2_3";


		private const String FEATURENODE_FIXEDROWS_FIXEDROWSTYLE = "T3";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT = "T3_1";
		
		private const String FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM = "T3_2";

		private const String FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP = "T3_3";


		private const String FEATURENODE_SUMMARIES = "U";

		private const String FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES = "U1";
		
		private const String FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT = "U1_1";

		private const String FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE = "U1_2";
		
		private const String FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE = "U1_3";
		
		private const String FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE = "U1_4";
		
		private const String FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY = "U1_5";

		private const String FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE = "U1_6";
		
		
		private const String FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE = "U2";
		
		private const String FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT = "U2_1";
		
		private const String FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS = "U2_2";
		
		private const String FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION = "U2_3";
		
		private const String FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT = "U2_4";
		
		
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA = "U3";
		
		/// <summary>
		/// Unlike the other option groups, the summary display area puts NONE at _1 and DEFAULT at
		/// _2. Any code that matches by suffix must not assume that "_1" means the default here.
		/// </summary>
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE = "U3_1";

		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT = "U3_2";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM = "U3_3";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED = "U3_4";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER = "U3_5";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS = "U3_6";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP = "U3_7";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED = "U3_8";
		
		
		private const String FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE = "U4";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE_DEFAULT = "U4_1";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE_TRUE = "U4_2";
		
		private const String FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE_FALSE = "U4_3";
				

        /// <summary>
        /// These child controls are declared without initializers, so they stay null until
        /// InitializeComponent assigns them. The constructor relies on that call happening before
        /// it touches any of them.
        /// </summary>
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.PictureBox pictureBox19;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlRight;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridPreviewFeatures;
		private Infragistics.Win.UltraWinTree.UltraTree treeFeatures;
		private Infragistics.Win.Misc.UltraButton cmdApplyFeatures;

		/// <summary>
		/// The grid is typed as UltraGridBase, so it can hold any grid derived from that base. It
		/// starts null, and the page has no designed grid until one is assigned.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridBase gridBeingDesigned = null;
		/// <summary>
		/// gridTemp starts null, and tempGridCreated records separately whether it has been built.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridBase gridTemp = null;
		/// <summary>
		/// Until another type is assigned, the page treats the designed grid as a plain UltraGrid.
		/// </summary>
		private System.Type typeOfGridBeingDesigned = typeof( Infragistics.Win.UltraWinGrid.UltraGrid );

		/// <summary>
		/// Tracks whether we have created the gridTemp. This is needed because we create the gridTemp in
		/// the handler for the SettingsLoaded event, which is executed every time the site associated with the
		/// host changes, which in our case is quite often.
		/// </summary>
		private bool tempGridCreated = false;

		private bool useApplyMode = true;
		
		private bool featuresAddedToTree = false;

		
		private bool dontSetDirtyOnTreeCheck = false;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.UltraLabelEx lblPreviewDescription;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Panel pnlMain;
		private Infragistics.Win.UltraLabelEx lblFeatureDescriptionTitle;
		private Infragistics.Win.UltraLabelEx lblFeatureDescription;
		private Infragistics.Win.Misc.UltraLabel lblHeading1;
		private System.EventHandler dirtyStateChangedHandler;

		// Added ignorePreviewGridPropertyChangedEvent so we can ignore the Property change during
		// updating the preview grid.
		//
		private bool ignorePreviewGridPropertyChangedEvent = false;

		// The order of PropertyChanged events are not defined hence there are some cases in which
		// BorderStyleChanged occurs before TextChanged. Therefore we are having to defer the processing
		// of the PropertyChanged events in the control's OnCreateControl with the BeginInvoke.
		// 
		private bool inHostInitialize = false;
		/// <summary>
		/// Starts false and stays false until OnCreateControl queues the deferred pass.
		/// </summary>
		private bool deferredOnPropertyChangedPending = false;
		/// <summary>
		/// Starts true. OnCreateControl clears it before queuing its own deferred pass, so that
		/// queued call runs with the flag off.
		/// </summary>
		private bool fireDirtyStateChangedInOnPropertyChangedDeferred = true;

		private bool isInSummaryDisplayAreaProcessing = false;

		/// <summary>
		/// Maps each feature node key to its case number in treeFeatures_AfterCheck. Null until the first
		/// AfterCheck builds it.
		/// </summary>
		private System.Collections.Hashtable treeNodeKeyMap = null;

		#region CTor

		/// <summary>
		/// The order of steps is fixed. InitializeComponent has to run first because the next lines
		/// dereference gridPreviewFeatures and lblFeatureDescription, which are null before it
		/// runs.
		/// </summary>
		public FeaturePickerPageControl()
		{
			// InitializeComponent creates and lays out the designer-declared child controls.
			InitializeComponent();

			( (IGridDesignInfo)this.gridPreviewFeatures ).DesignMode = true;

			// ThemeChanged is reached through the type name, so it is a static event. It keeps a
			// reference to this control until Dispose removes the handler.
			XPThemes.ThemeChanged += new EventHandler( this.OnThemeChanged );

			// The description label's back color is taken from an Office2003Colors value once, at
			// construction. It is not read again here when the theme changes.
			this.lblFeatureDescription.Appearance.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;
		}

		#endregion CTor

		private System.Windows.Forms.Splitter splitterVert;

		#region OnCreateControl

		/// <summary>
		/// Property-change events can arrive in any order while the control is being created.
		/// Running the processing later with BeginInvoke lets every event from this creation arrive
		/// before the queued pass looks at the state.
		/// </summary>
		protected override void OnCreateControl( )
		{
			// The base call runs first so that the standard creation work completes before the
			// deferred pass is scheduled.
			base.OnCreateControl( );

			// The pending flag is set before queuing, so anything that checks it in the meantime
			// already sees that a pass is scheduled.
			this.deferredOnPropertyChangedPending = true;
			// This flag is cleared only for the pass queued at creation. As a result, the first
			// deferred run does not take the branch that the flag would otherwise enable.
			this.fireDirtyStateChangedInOnPropertyChangedDeferred = false;
			// BeginInvoke posts the call to the control's message loop and returns at once.
			// OnPropertyChangedDeferred therefore runs after OnCreateControl and its callers have
			// returned, and the window handle it needs already exists at this point.
			BeginInvoke( new MethodInvoker( this.OnPropertyChangedDeferred ) );
		}

		#endregion // OnCreateControl

		#region Dispose

		/// <summary>
		/// The managed cleanup runs only when disposing is true. The base Dispose is called in both
		/// cases, so base cleanup always happens.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// components may be null if the designer created nothing that needs it, so it is
				// checked before it is disposed.
				if ( null != this.components )
					this.components.Dispose( );

				// Removing the handler with a new delegate works because delegates for the same
				// method on the same instance compare equal. Without this step, the static event
				// would keep this control reachable after disposal.
				XPThemes.ThemeChanged -= new EventHandler( this.OnThemeChanged );
			}

			// The base Dispose runs last, after this class has released its own resources and
			// subscriptions.
			base.Dispose( disposing );
		}

		#endregion // Dispose
	}
}
