/*
 * Builds a ribbon toolbar from a markup resource and keeps a field for each named element in it:
 * tabs, tab groups, buttons, menu entries, check boxes, drop-down lists, numeric spinners, labels
 * and images. The constructor calls InitializeComponent. That method loads the markup into this
 * instance once, then fills every field by looking up the element whose markup name equals the
 * field name and casting it to the field's type. Next, the constructor gives the ribbon element to
 * the inherited RibbonControl member. RibbonControl is the only state that SetMode touches:
 * SetMode writes its flag straight into that ribbon's StopMouseEvents property. Apart from these
 * steps, the code only resolves references, so any reaction to the buttons and menus has to be set
 * up elsewhere.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mellelix.Silverlight.Controls.Ribbon;
using Mellelix.Silverlight.Controls.Input;
using System.Windows.Browser;

using System.Windows;
using System.Windows.Controls;

namespace WordTransitionHelper
{
    /// <summary>
    /// Apart from the element fields, the class keeps only the load guard. The inherited
    /// RibbonControl must be non-null before SetMode is called, and the constructor ensures this as
    /// long as the markup holds an element named RibbonCtrl of the library's Ribbon type. The
    /// element fields are internal, so other classes in the same assembly can reach any button or
    /// menu item directly. Of this class's own members, outside assemblies see only RibbonCtrl,
    /// InitializeComponent, the constructor and SetMode.
    /// </summary>
    public class Word2010Ribbon : TransitionCommon.OfficeRibbonBase
    {

#region TemplateFieldsDefinitions

        /// <summary>
        /// InitializeComponent fills each field with a FindName lookup whose string is exactly the
        /// field name. Renaming a field or its markup name without the other does not fail at load
        /// time. FindName returns null for an unknown name and casting null to a reference type
        /// succeeds, so the field simply stays null until its first use throws a
        /// NullReferenceException.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab TableUmbrella;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab PictureUmbrella;
        /// <summary>
        /// TableUmbrella, PictureUmbrella and ChartUmbrella are RibbonTab references like Home or
        /// Insert, and they are resolved first. Each FindName call is independent of the others
        /// once the markup is loaded, so the order of the assignments has no effect on the result.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab ChartUmbrella;
        /// <summary>
        /// The only public element field, and the one the rest of the class depends on. The
        /// constructor copies it into the inherited RibbonControl, and SetMode works through that
        /// copy. If outside code later assigns a different ribbon here, RibbonControl is not
        /// updated and SetMode keeps acting on the first one. If the markup has no element named
        /// RibbonCtrl, both references are null and SetMode throws.
        /// </summary>
        public Mellelix.Silverlight.Controls.Ribbon.Ribbon RibbonCtrl;
        /// <summary>
        /// SmallPowerpointLogo, Save, Undo, Redo and QuickAccess are RibbonButton references. Each
        /// cast throws InvalidCastException if the markup element with that name is some other
        /// control type. A change of element type in the markup must therefore be matched here, in
        /// both the field type and the cast in InitializeComponent.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SmallPowerpointLogo;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Save;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Undo;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Redo;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton QuickAccess;
        /// <summary>
        /// MenuItem belongs to the library's Menu namespace, which none of the using directives
        /// import. That is why these fields and their casts spell out the full namespace; a shorter
        /// form would need a new using directive.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuPasteSpecial;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuCopy2;
        /// <summary>
        /// MenuDuplicate and MenuDuplicateSelectedSlides are separate elements with separate
        /// lookups. Markup names must be unique within one namescope, so entries that look alike
        /// need distinct names, as here.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDuplicate;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDuplicateSelectedSlides;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSlidesFromOutline;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuReuseSlides;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAddSection;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRenameSection;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRemoveSection;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRemoveAllSection;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuCollapseAll;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuExpandAll;
        /// <summary>
        /// MenuVeryTight through MenuMoreSpacing are six independent MenuItem references. Nothing
        /// in this class groups them, checks them or reacts when one is chosen.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuVeryTight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuTight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSpacingNormal;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLoose;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuVeryLoose;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMoreSpacing;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSentenceCase;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLowercase;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuUppercase;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuCapitalize;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuToggleCase;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuBulletsNumbering;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuBulletsNumbering2;
        /// <summary>
        /// Menu1, Menu15, Menu2, Menu25 and Menu3 are found by these exact strings like every other
        /// field. Renaming one means changing the declaration, the FindName string and the markup
        /// name together.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem Menu1;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem Menu15;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem Menu2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem Menu25;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem Menu3;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLineSpacingOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMoreColumns;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDirectionMoreOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignMoreOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMoreSmartArtGraphics;
        /// <summary>
        /// This field is a MenuTitleItem, not a MenuItem, and its cast in InitializeComponent names
        /// that type too; the same holds for GroupObjectsMenuTitle and PositionObjectsMenuTitle. If
        /// the markup element's type changes, the field type and the cast must change with it.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuTitleItem OrderObjectsMenuTitle;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuBringToFront;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSendToBack;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuBringForward;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSendBackward;
        internal Mellelix.Silverlight.Controls.Menu.MenuTitleItem GroupObjectsMenuTitle;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuGroup;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuUngroup;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRegroup;
        internal Mellelix.Silverlight.Controls.Menu.MenuTitleItem PositionObjectsMenuTitle;
        /// <summary>
        /// MenuAlign and MenuRotate here are distinct from MenuFormatArrangeAlign…,
        /// MenuChartFormatAlign… and the rotate entries further down. Each is its own element with
        /// its own name, so a change to one menu entry never reaches its look-alikes on other tabs.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlign;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRotate;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSelectionPane;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignLeft;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignCenter;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignRight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignTop;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignMiddle;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignBottom;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDistHorizontally;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDistVertically;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignToSlide;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAlignSelectedObjects;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuViewGridlines;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuGridSettings;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRotateRight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRotateLeft;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFlipVert;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFlipHori;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMoreRotation;
        /// <summary>
        /// MenuOtherThemes, and the fill and outline entries that follow, are only looked up. This
        /// class reads no state from them and sets no state on them.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuOtherThemes;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMoreNoColor;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMoreFillColors;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuShapePicture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuShapeGradient;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuShapeTexture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMoreOutlineColors;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuOutlineWeight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuOutlineDashes;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuOutlineArrows;
        /// <summary>
        /// MenuReplace2 is a MenuItem and Replace, declared further down, is a RibbonButton. They
        /// are two elements, and the numeric suffix is all that keeps the two markup names apart.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuReplace2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuReplaceFonts;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSelectAll;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSelectObjects;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSelectSelPane;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuInsertTable;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDrawTable;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuExcelSpreadsheet;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuScreenClipping;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuNewAlbum;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuEditAlbum;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuVidFromFile;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuVidFromWeb;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuClipArtVideo;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAudioFromFile;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuClipArtAudio;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRecordAudio;
        /// <summary>
        /// The Colors, Fonts and BackgroundStyles menu entries here belong to different lookups
        /// from the Colors, Fonts and BackgroundStyles buttons declared later. Renaming a button
        /// does not rename its menu entries.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuColorsCreateNewThemeColors;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuColorsCreateResetSlideThemeColor;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFontsCreateNewThemeFonts;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuBackgroundStylesFormatBackground;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuBackgroundStylesResetSlideBackground;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAnimationsPreview2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAutoPreview;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAddAnimationMoreEntranceEffects;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAddAnimationMoreEmphasisEffects;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAddAnimationMoreExitEffects;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAddAnimationMoreMotionPaths;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAddAnimationOLEActionVerbs;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuCustomShows;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuStartBeginning;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuStartCurrent;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuStartClear;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLanguage2SetProofingLanguage;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLanguage2LanguagePreferences;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDeleteCommentDelete;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDeleteCommentDeleteAllOnCurrentSlide;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDeleteCommentDeleteAllInPresentation;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuSwitchWindows2;
        /// <summary>
        /// The MenuDesign… fields mirror entries that appear again under the MenuChartFormat…
        /// prefix, for example the NoFill, MoreFill, Picture, Gradient and Texture items. Every one
        /// of these names must stay unique across the whole markup, or loading the markup fails.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingNoFill;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingMoreFill;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingPicture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingGradient;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingTexture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingTableBack;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingGradientMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingTextureMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingTableBackNoFill;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingTableBackMoreFill;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignShadingTableBackPicture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderNoBorder;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderAllBorder;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderOutside;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderInside;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderTop;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderBottom;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderLeft;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderRight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderInsideHorizon;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderInsideVertical;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderDiagDown;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderDiagUp;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignQuickClearWordArt;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextFillNoFill;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextFillMoreFill;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextFillPicture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextFillGradient;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextFillTexture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextFillGradientMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextFillTextureMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextOutlineNo;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextOutlineMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextOutlineWeight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextOutlineDashes;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextOutlineWeightMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignTextOutlineDashesMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDesignBorderColorMore;
        /// <summary>
        /// MenuLayoutRowDeleteColumns, MenuLayoutRowDeleteRows and MenuLayoutRowDeleteTable are
        /// entries looked up independently of the LayoutRowDelete button. A missing entry leaves
        /// only its own field null.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLayoutRowDeleteColumns;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLayoutRowDeleteRows;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLayoutRowDeleteTable;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLayoutTextDirectionMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuLayoutCellMarginsCustom;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatCorrectionsOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatAdjustColorMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatAdjustColorSet;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatAdjustColorOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArtisticEffectsOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatPicBorderNo;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatPicBorderMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatPicBorderWeight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatPicBorderDashes;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatPicBorderWeightMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatPicBorderDashesMore;
        /// <summary>
        /// MenuFormatBringForward2, MenuChartFormatBringForward2 and the unsuffixed
        /// MenuBringForward are three separate elements. The prefixes and suffixes are what make
        /// their markup names unique.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatBringForward2;
        /// <summary>
        /// The lookup string keeps this exact spelling, so the markup name must use the same
        /// spelling for the field to be filled.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatBringFowardFront;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatSendBackward2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatSendBackwardBack;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignLeft;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignCenter;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignRight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignTop;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignMiddle;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignBottom;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignDistHorizon;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignDistVert;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignToSlide;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignToObject;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignGridlines;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeAlignSettings;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeGroup2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeRegroup;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeUngroup;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeRotateRight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeRotateLeft;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeRotateFlipVert;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeRotateFlipHorizon;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatArrangeRotateOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatCrop2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatCropShape;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatCropAspect;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatCropFill;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuFormatCropFit;
        /// <summary>
        /// The chart label, axis, gridline and background menu entries that follow are resolved in
        /// the same sequence as they are declared. A missing one leaves just that field null and
        /// does not stop the lookups after it.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelsTitleOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelAxisHorizontal;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelAxisVertical;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelAxisHorizontalOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelAxisVerticalOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelLegendOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelDataLabelOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartLabelDataTableOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxes2Horizontal;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxes2Vertical;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxes2HorizontalOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxes2VerticalOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxesGridlinesHorizontal;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxesGridlinesVertical;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxesGridlinesHorizontalOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartAxesGridlinesVerticalOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartPlotAreaOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartWallOptions;
        /// <summary>
        /// MenuChartFloor is a MenuItem, while ChartFloor, declared later, is a RibbonButton. The
        /// Menu prefix is the only difference in their markup names.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFloor;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartTrendlineOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartUpDownBarsOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartErrorBarsOptions;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeFillNo;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeFillMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeFillPicture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeFillGradient;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeFillTexture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeFillGradientMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeFillTextureMore;
        /// <summary>
        /// The MenuChartFormatShapeEffects… names include Weight, Dashes and Arrows entries, just
        /// as the outline fields elsewhere do. The names are kept as they are because each must
        /// match its markup name exactly.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsNo;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsWeight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsDashes;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsArrows;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsWeightMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsDashesMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatShapeEffectsArrowsMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextFillNo;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextFillMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextFillPicture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextFillGradient;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextFillTexture;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextFillGradientMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextFillTextureMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextOutlineNo;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextOutlineMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextOutlineWeight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextOutlineDashes;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextOutlineWeightMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatTextOutlineDashesMore;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatBringForward2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatBringToFront;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatSendBackward2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatSendToBack;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignLeft;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignCenter;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignRight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignTop;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignMiddle;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignBottom;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignDistHorizon;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignDistVertical;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignSlide;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignObject;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignViewGrid;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatAlignGridSettings;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatGroup2;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatGroupRegroup;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatGroupUngroup;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatRotateRight;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatRotateLeft;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatRotateFlipVert;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatRotateFlipHorizon;
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuChartFormatRotateOptions;
        /// <summary>
        /// From here on the fields hold tabs and their contents instead of menu entries. RibbonTab
        /// fields such as Home, Insert, Design and Transitions appear among the RibbonTabGroup and
        /// control fields that follow them, and InitializeComponent resolves them in this same
        /// sequence.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab Home;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Clipboard;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Paste;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Cut;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Copy;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatPainter;
        /// <summary>
        /// A plain platform Canvas, not a library control. FindName searches the whole loaded tree
        /// whatever the element type, so platform and library elements are resolved the same way.
        /// </summary>
        internal System.Windows.Controls.Canvas ClipboardArrow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Slides;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton NewSlide;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Layout;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Reset;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Section;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Font;
        /// <summary>
        /// FontFamilyBox and the other DropDownList fields (FontSizeBox, SoundBox, StartBox,
        /// UseBox, ShowBox, SeriesDropdown and ChartFormatSeries) are only looked up. Nothing in
        /// this class sets their items or their selection.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Input.DropDownList FontFamilyBox;
        internal Mellelix.Silverlight.Controls.Input.DropDownList FontSizeBox;
        /// <summary>
        /// A RibbonButtonGroupButton rather than a RibbonButton, like ShrinkFont, Bold through
        /// ChangeCase, and the four paragraph alignment buttons. Each cast names this type, so an
        /// element moved to a different control type in the markup needs the field and cast changed
        /// to match.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton GrowFont;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton ShrinkFont;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Erase;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton Bold;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton Italic;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton Underline;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton FontShading;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton Strikethrough;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton CharacterSpacing;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton ChangeCase;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FontColor;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Paragraph;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ListBullets;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ListNumbered;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton IndentDecrease;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton IndentIncrease;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LineSpacing;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton ParagraphAlignLeft;
        /// <summary>
        /// The lookup string uses this exact spelling, and markup names are case- and
        /// spelling-sensitive. A markup element named with a different spelling would leave this
        /// field null.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton ParagraphAlignCentre;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton ParagraphAlignRight;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton ParagraphAlignJustify;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Columns;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FontBlank;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton TextDirection;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton AlignText;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ConvertToSmartArt;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Drawing;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DrawingShapes;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DrawingArrange;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton QuickStyles;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ShapeFill;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ShapeOutline;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ShapeEffects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Editing;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Find;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Replace;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Select;
        /// <summary>
        /// Insert is a RibbonTab. Table, Picture, Chart and similar buttons in the groups after it
        /// are separate from the TableUmbrella, PictureUmbrella and ChartUmbrella tabs, and from
        /// the TableDesign, PictureFormat and ChartDesign tabs.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab Insert;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Tables;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Table;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Images;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Picture;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ClipArt;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Screenshot;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton PhotoAlbum;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Illustrations;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Shapes;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SmartArt;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Chart;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Links;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Hyperlink;
        /// <summary>
        /// Inside this class the simple name Action means this RibbonButton field, so the
        /// System.Action delegate type must be written with its namespace in any code added here.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Action;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Text;
        /// <summary>
        /// Inside this class the simple name TextBox means this RibbonButton field, not the
        /// platform TextBox type that the System.Windows.Controls using directive imports. Code
        /// added here that needs the platform type must write System.Windows.Controls.TextBox.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton TextBox;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton HeaderFooter;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton WordArt;
        /// <summary>
        /// Member lookup finds this field before any imported type, so DateTime.Now written inside
        /// this class would resolve to this RibbonButton and fail to compile. Use System.DateTime
        /// here instead.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DateTime;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SlideNumber;
        /// <summary>
        /// Object likewise hides System.Object as a simple name inside this class; the object
        /// keyword is unaffected.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Object;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Symbols;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Equation;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Symbol;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Media;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Video;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Audio;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab Design;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup PageSetup;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton PageSetup2;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SlideOrientation;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Themes;
        /// <summary>
        /// ThemesTemplates is a platform Image, like TransitionTemplates, AnimationTemplates,
        /// DesignTableTemplates, FormatPictureTemplates and the chart style templates. It is
        /// resolved and cast like the controls, and nothing in this class sets its source or size.
        /// </summary>
        internal System.Windows.Controls.Image ThemesTemplates;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Colors;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Fonts;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Effects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup BackgroundGroup;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton BackgroundStyles;
        /// <summary>
        /// CheckBox exists both in Mellelix.Silverlight.Controls.Input and in
        /// System.Windows.Controls, and both namespaces are imported above. An unqualified CheckBox
        /// would therefore be ambiguous and fail to compile, which is why every check box field and
        /// cast names the library type in full.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Input.CheckBox HideBackground;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab Transitions;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Preview;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton TransitionsPreview;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup TransitionToSlide;
        internal System.Windows.Controls.Image TransitionTemplates;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton EffectOptions;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Timing;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Sound;
        internal Mellelix.Silverlight.Controls.Input.DropDownList SoundBox;
        /// <summary>
        /// Duration also hides the System.Windows.Duration type inside this class, and
        /// System.Windows is imported above. Any timing value built here must be written as
        /// System.Windows.Duration.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Duration;
        /// <summary>
        /// SoundVolume is a NumericUpDown, like AfterTime, DurationBox, DelayBox and the cell and
        /// shape size fields. No code here reads or writes its value, minimum or maximum.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown SoundVolume;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ApplyToAll;
        /// <summary>
        /// AdvanceSlideTitle is a RibbonLabel, a third kind of ribbon element besides buttons and
        /// groups. Its cast fails only if the markup element under this name has a different type.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonLabel AdvanceSlideTitle;
        internal Mellelix.Silverlight.Controls.Input.CheckBox OnMouseClick;
        /// <summary>
        /// After and AfterTime are separate lookups. Nothing here links the check box to the
        /// spinner, so any such linkage is outside this class.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Input.CheckBox After;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown AfterTime;
        /// <summary>
        /// Animations is the RibbonTab and Animation, further down, is a RibbonTabGroup. The names
        /// differ by one letter, so swapping them in a lookup would throw InvalidCastException at
        /// load.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab Animations;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup AnimationPreviews;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton AnimationPreview;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Animation;
        internal System.Windows.Controls.Image AnimationTemplates;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton AnimationEffectOptions;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup AdvancedAnimation;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton AddAnimation;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton AnimationPane;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Trigger;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton AnimationPainter;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup AnimationTiming;
        /// <summary>
        /// Start is a RibbonButton and StartBox is a DropDownList. The MenuStartBeginning,
        /// MenuStartCurrent and MenuStartClear entries are three more separate elements.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Start;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton TimingDuration;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton TimingDelay;
        internal Mellelix.Silverlight.Controls.Input.DropDownList StartBox;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown DurationBox;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown DelayBox;
        /// <summary>
        /// AnimationTitle is the second RibbonLabel field. Like AdvanceSlideTitle, its text is not
        /// set anywhere in this class.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonLabel AnimationTitle;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton MoveEarlier;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton MoveLater;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab SlideShow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup StartShow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FromBeginning;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FromCurrent;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Broadcast;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton CustomShow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup SetUp;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SetUpShow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton HideSlide;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton RehearseTimings;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton RecordShow;
        internal Mellelix.Silverlight.Controls.Input.CheckBox PlayNarrations;
        internal Mellelix.Silverlight.Controls.Input.CheckBox UseTimings;
        internal Mellelix.Silverlight.Controls.Input.CheckBox ShowControls;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Monitors;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Resolution;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ShowOn;
        internal Mellelix.Silverlight.Controls.Input.CheckBox UsePresenter;
        internal Mellelix.Silverlight.Controls.Input.DropDownList UseBox;
        internal Mellelix.Silverlight.Controls.Input.DropDownList ShowBox;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab Review;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Proofing;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Spelling;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Research;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Thesaurus;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup LanguageGroup;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Translate;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Language2;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Comments;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ShowMarkup;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton NewComment;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton EditComment;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DeleteComment;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton PreviousComment;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton NextComment;
        /// <summary>
        /// Compare is the RibbonTabGroup and Compare2 is a RibbonButton. The suffix keeps the two
        /// markup names unique.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Compare;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Compare2;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Accept;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Reject;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton CompPrevious;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton CompNext;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ReviewingPane;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton EndReview;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab View;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup PresentationViews;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Normal;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SlideSorter;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton NotesPage;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ReadingReview;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup MasterViews;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SlideMaster;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton HandoutMaster;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton NotesMaster;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Show;
        internal Mellelix.Silverlight.Controls.Input.CheckBox Ruler;
        internal Mellelix.Silverlight.Controls.Input.CheckBox Gridlines;
        internal Mellelix.Silverlight.Controls.Input.CheckBox Guides;
        /// <summary>
        /// Zoom is the group and Zoom2 the button. Macros and Macros2, and PageSetup and
        /// PageSetup2, follow the same pairing.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Zoom;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Zoom2;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FitToWindow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ColorGrayscale;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Color;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Grayscale;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton BlackWhite;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Window;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton NewWindow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ArrangeAll;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Cascade;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton MoveSplit;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SwitchWindows;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup Macros;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Macros2;
        /// <summary>
        /// TableDesign is a RibbonTab distinct from TableUmbrella. Its check box and image fields
        /// are resolved the same way as the rest.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab TableDesign;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup TableStyleOptions;
        internal Mellelix.Silverlight.Controls.Input.CheckBox DesignHeaderRow;
        internal Mellelix.Silverlight.Controls.Input.CheckBox DesignTotalRow;
        internal Mellelix.Silverlight.Controls.Input.CheckBox DesignBandedRows;
        internal Mellelix.Silverlight.Controls.Input.CheckBox DesignFirstColumn;
        internal Mellelix.Silverlight.Controls.Input.CheckBox DesignLastColumn;
        internal Mellelix.Silverlight.Controls.Input.CheckBox DesignBandedColumns;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup DesignTableStyles;
        internal System.Windows.Controls.Image DesignTableTemplates;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignTableShading;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignTableBorder;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignTableEffects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup DesignWordArt;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignQuickStyles;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignTextFill;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignTextOutline;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignTextEffects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup DesignDrawBorders;
        /// <summary>
        /// DesignBorderBold and DesignBorderThickness are platform Image elements placed among
        /// ribbon buttons. Their casts go to System.Windows.Controls.Image, not to a library type.
        /// </summary>
        internal System.Windows.Controls.Image DesignBorderBold;
        internal System.Windows.Controls.Image DesignBorderThickness;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignBorderColor;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignDrawTable;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DesignTableEraser;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab TableLayout;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup LayoutTable;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutTableSelect;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutViewGridlines;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup LayoutRowsColumns;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutRowDelete;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutInsertAbove;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutInsertBelow;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutInsertLeft;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutInsertRight;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup LayoutMerge;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutMergeCells;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutSplitCells;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup LayoutCellSize;
        /// <summary>
        /// LayoutCellHeight and LayoutCellWidth are NumericUpDown spinners. Like FormatShapeHeight,
        /// FormatShapeWidth, ChartFormatHeight and ChartFormatWidth, they are only looked up here.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown LayoutCellHeight;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown LayoutCellWidth;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutDistributeRows;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutDistributeColumns;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup LayoutAlignment;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutAlignLeft;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutAlignTop;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutAlignCenter;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutAlignMiddle;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutAlignRight;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutAlignBottom;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutTextDirection;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutCellMargins;
        /// <summary>
        /// Here the My prefix sits on the RibbonTabGroup and the plain name on the RibbonButton;
        /// MyLayoutArrange, MyChartInsert and MyChartAnalysis are groups too. The prefix does not
        /// mark one control type, though: MyChartLayouts is a RibbonButton while ChartLayouts is
        /// the group.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup MyLayoutTableSize;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutTableSize;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup MyLayoutArrange;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton LayoutArrange;
        /// <summary>
        /// PictureFormat is a RibbonTab distinct from PictureUmbrella and from the Picture button
        /// on the Insert tab.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab PictureFormat;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup FormatAdjust;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatRemoveBackground;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatCorrections;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatAdjustColor;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatArtisticEffects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatCompress;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatChangePic;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatResetPic;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup FormatPicStyles;
        internal System.Windows.Controls.Image FormatPictureTemplates;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatPicBorder;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatPicEffects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatPicLayout;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup FormatArrange;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatBringForward;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatSendBackward;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatSelectionPane;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatArrangeAlign;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatArrangeGroup;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatArrangeRotate;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup FormatSize;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton FormatCrop;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown FormatShapeHeight;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown FormatShapeWidth;
        /// <summary>
        /// ChartDesign, ChartLayout and ChartFormat are three RibbonTab fields. ChartLayout is also
        /// easy to confuse with the ChartLayouts group and the ChartLayoutSel button, and each of
        /// these names must match its own element.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab ChartDesign;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartType;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChangeType;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton SaveType;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartData;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DataSwitch;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DataSelect;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DataEdit;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton DataRefresh;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartLayouts;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton MyChartLayouts;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartStyles;
        internal System.Windows.Controls.Image ChartStylesTemplate;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab ChartLayout;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartCurrentSel;
        /// <summary>
        /// SeriesDropdown and ChartFormatSeries are two separate drop-down lists with different
        /// names, even though they sit in groups that look alike.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Input.DropDownList SeriesDropdown;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartLayoutSel;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartResetStyle;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup MyChartInsert;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartInsert;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartLabels;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartLabelsTitle;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartLabelAxis;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartLabelLegend;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartLabelDataLabel;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartLabelDataTable;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartAxes;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartAxes2;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartAxesGridlines;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartBackground;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartPlotArea;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartWall;
        /// <summary>
        /// ChartFloor is a RibbonButton, while MenuChartFloor is a MenuItem. Both are looked up
        /// independently.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFloor;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton Chart3D;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup MyChartAnalysis;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartAnalysis;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTab ChartFormat;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartFormatCurrentSel;
        internal Mellelix.Silverlight.Controls.Input.DropDownList ChartFormatSeries;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatSel;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatReset;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartFormatShapeStyles;
        internal System.Windows.Controls.Image ChartFormatStylesTemplate;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatShapeFill;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatShapeOutline;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatShapeEffects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartFormatWordStyles;
        internal System.Windows.Controls.Image ChartFormatWordStylesTemplate;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatTextFill;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatTextOutline;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatTextEffects;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartFormatArrange;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatBringForward;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatSendBackward;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatSelectionPane;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatAlign;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatGroup;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ChartFormatRotate;
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup ChartFormatSize;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown ChartFormatHeight;
        internal Mellelix.Silverlight.Controls.Input.NumericUpDown ChartFormatWidth;
        /// <summary>
        /// The lookup string keeps the lowercase first letter. Markup names are case-sensitive, so
        /// an element named with a capital R would not match and this field would stay null.
        /// </summary>
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ribbonHelp;

        /// <summary>
        /// Set to true before LoadComponent runs, so InitializeComponent returns at once on any
        /// later call. This includes a retry after LoadComponent threw, in which case the element
        /// fields are never resolved and stay null.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/TransitionHelper;component/2010Ribbon.xaml", System.UriKind.Relative));
            TableUmbrella = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("TableUmbrella");
            PictureUmbrella = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("PictureUmbrella");
            ChartUmbrella = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("ChartUmbrella");
            RibbonCtrl = (Mellelix.Silverlight.Controls.Ribbon.Ribbon)this.FindName("RibbonCtrl");
            SmallPowerpointLogo = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SmallPowerpointLogo");
            Save = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Save");
            Undo = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Undo");
            Redo = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Redo");
            QuickAccess = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("QuickAccess");
            MenuPasteSpecial = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuPasteSpecial");
            MenuCopy2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuCopy2");
            MenuDuplicate = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDuplicate");
            MenuDuplicateSelectedSlides = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDuplicateSelectedSlides");
            MenuSlidesFromOutline = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSlidesFromOutline");
            MenuReuseSlides = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuReuseSlides");
            MenuAddSection = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAddSection");
            MenuRenameSection = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRenameSection");
            MenuRemoveSection = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRemoveSection");
            MenuRemoveAllSection = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRemoveAllSection");
            MenuCollapseAll = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuCollapseAll");
            MenuExpandAll = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuExpandAll");
            MenuVeryTight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuVeryTight");
            MenuTight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuTight");
            MenuSpacingNormal = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSpacingNormal");
            MenuLoose = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLoose");
            MenuVeryLoose = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuVeryLoose");
            MenuMoreSpacing = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuMoreSpacing");
            MenuSentenceCase = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSentenceCase");
            MenuLowercase = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLowercase");
            MenuUppercase = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuUppercase");
            MenuCapitalize = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuCapitalize");
            MenuToggleCase = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuToggleCase");
            MenuBulletsNumbering = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuBulletsNumbering");
            MenuBulletsNumbering2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuBulletsNumbering2");
            Menu1 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("Menu1");
            Menu15 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("Menu15");
            Menu2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("Menu2");
            Menu25 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("Menu25");
            Menu3 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("Menu3");
            MenuLineSpacingOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLineSpacingOptions");
            MenuMoreColumns = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuMoreColumns");
            MenuDirectionMoreOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDirectionMoreOptions");
            MenuAlignMoreOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignMoreOptions");
            MenuMoreSmartArtGraphics = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuMoreSmartArtGraphics");
            OrderObjectsMenuTitle = (Mellelix.Silverlight.Controls.Menu.MenuTitleItem)this.FindName("OrderObjectsMenuTitle");
            MenuBringToFront = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuBringToFront");
            MenuSendToBack = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSendToBack");
            MenuBringForward = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuBringForward");
            MenuSendBackward = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSendBackward");
            GroupObjectsMenuTitle = (Mellelix.Silverlight.Controls.Menu.MenuTitleItem)this.FindName("GroupObjectsMenuTitle");
            MenuGroup = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuGroup");
            MenuUngroup = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuUngroup");
            MenuRegroup = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRegroup");
            PositionObjectsMenuTitle = (Mellelix.Silverlight.Controls.Menu.MenuTitleItem)this.FindName("PositionObjectsMenuTitle");
            MenuAlign = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlign");
            MenuRotate = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRotate");
            MenuSelectionPane = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSelectionPane");
            MenuAlignLeft = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignLeft");
            MenuAlignCenter = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignCenter");
            MenuAlignRight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignRight");
            MenuAlignTop = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignTop");
            MenuAlignMiddle = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignMiddle");
            MenuAlignBottom = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignBottom");
            MenuDistHorizontally = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDistHorizontally");
            MenuDistVertically = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDistVertically");
            MenuAlignToSlide = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignToSlide");
            MenuAlignSelectedObjects = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAlignSelectedObjects");
            MenuViewGridlines = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuViewGridlines");
            MenuGridSettings = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuGridSettings");
            MenuRotateRight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRotateRight");
            MenuRotateLeft = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRotateLeft");
            MenuFlipVert = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFlipVert");
            MenuFlipHori = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFlipHori");
            MenuMoreRotation = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuMoreRotation");
            MenuOtherThemes = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuOtherThemes");
            MenuMoreNoColor = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuMoreNoColor");
            MenuMoreFillColors = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuMoreFillColors");
            MenuShapePicture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuShapePicture");
            MenuShapeGradient = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuShapeGradient");
            MenuShapeTexture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuShapeTexture");
            MenuMoreOutlineColors = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuMoreOutlineColors");
            MenuOutlineWeight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuOutlineWeight");
            MenuOutlineDashes = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuOutlineDashes");
            MenuOutlineArrows = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuOutlineArrows");
            MenuReplace2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuReplace2");
            MenuReplaceFonts = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuReplaceFonts");
            MenuSelectAll = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSelectAll");
            MenuSelectObjects = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSelectObjects");
            MenuSelectSelPane = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSelectSelPane");
            MenuInsertTable = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuInsertTable");
            MenuDrawTable = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDrawTable");
            MenuExcelSpreadsheet = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuExcelSpreadsheet");
            MenuScreenClipping = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuScreenClipping");
            MenuNewAlbum = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuNewAlbum");
            MenuEditAlbum = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuEditAlbum");
            MenuVidFromFile = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuVidFromFile");
            MenuVidFromWeb = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuVidFromWeb");
            MenuClipArtVideo = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuClipArtVideo");
            MenuAudioFromFile = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAudioFromFile");
            MenuClipArtAudio = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuClipArtAudio");
            MenuRecordAudio = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuRecordAudio");
            MenuColorsCreateNewThemeColors = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuColorsCreateNewThemeColors");
            MenuColorsCreateResetSlideThemeColor = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuColorsCreateResetSlideThemeColor");
            MenuFontsCreateNewThemeFonts = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFontsCreateNewThemeFonts");
            MenuBackgroundStylesFormatBackground = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuBackgroundStylesFormatBackground");
            MenuBackgroundStylesResetSlideBackground = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuBackgroundStylesResetSlideBackground");
            MenuAnimationsPreview2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAnimationsPreview2");
            MenuAutoPreview = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAutoPreview");
            MenuAddAnimationMoreEntranceEffects = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAddAnimationMoreEntranceEffects");
            MenuAddAnimationMoreEmphasisEffects = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAddAnimationMoreEmphasisEffects");
            MenuAddAnimationMoreExitEffects = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAddAnimationMoreExitEffects");
            MenuAddAnimationMoreMotionPaths = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAddAnimationMoreMotionPaths");
            MenuAddAnimationOLEActionVerbs = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuAddAnimationOLEActionVerbs");
            MenuCustomShows = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuCustomShows");
            MenuStartBeginning = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuStartBeginning");
            MenuStartCurrent = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuStartCurrent");
            MenuStartClear = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuStartClear");
            MenuLanguage2SetProofingLanguage = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLanguage2SetProofingLanguage");
            MenuLanguage2LanguagePreferences = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLanguage2LanguagePreferences");
            MenuDeleteCommentDelete = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDeleteCommentDelete");
            MenuDeleteCommentDeleteAllOnCurrentSlide = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDeleteCommentDeleteAllOnCurrentSlide");
            MenuDeleteCommentDeleteAllInPresentation = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDeleteCommentDeleteAllInPresentation");
            MenuSwitchWindows2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuSwitchWindows2");
            MenuDesignShadingNoFill = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingNoFill");
            MenuDesignShadingMoreFill = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingMoreFill");
            MenuDesignShadingPicture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingPicture");
            MenuDesignShadingGradient = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingGradient");
            MenuDesignShadingTexture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingTexture");
            MenuDesignShadingTableBack = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingTableBack");
            MenuDesignShadingGradientMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingGradientMore");
            MenuDesignShadingTextureMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingTextureMore");
            MenuDesignShadingTableBackNoFill = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingTableBackNoFill");
            MenuDesignShadingTableBackMoreFill = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingTableBackMoreFill");
            MenuDesignShadingTableBackPicture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignShadingTableBackPicture");
            MenuDesignBorderNoBorder = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderNoBorder");
            MenuDesignBorderAllBorder = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderAllBorder");
            MenuDesignBorderOutside = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderOutside");
            MenuDesignBorderInside = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderInside");
            MenuDesignBorderTop = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderTop");
            MenuDesignBorderBottom = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderBottom");
            MenuDesignBorderLeft = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderLeft");
            MenuDesignBorderRight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderRight");
            MenuDesignBorderInsideHorizon = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderInsideHorizon");
            MenuDesignBorderInsideVertical = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderInsideVertical");
            MenuDesignBorderDiagDown = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderDiagDown");
            MenuDesignBorderDiagUp = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderDiagUp");
            MenuDesignQuickClearWordArt = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignQuickClearWordArt");
            MenuDesignTextFillNoFill = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextFillNoFill");
            MenuDesignTextFillMoreFill = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextFillMoreFill");
            MenuDesignTextFillPicture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextFillPicture");
            MenuDesignTextFillGradient = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextFillGradient");
            MenuDesignTextFillTexture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextFillTexture");
            MenuDesignTextFillGradientMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextFillGradientMore");
            MenuDesignTextFillTextureMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextFillTextureMore");
            MenuDesignTextOutlineNo = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextOutlineNo");
            MenuDesignTextOutlineMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextOutlineMore");
            MenuDesignTextOutlineWeight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextOutlineWeight");
            MenuDesignTextOutlineDashes = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextOutlineDashes");
            MenuDesignTextOutlineWeightMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextOutlineWeightMore");
            MenuDesignTextOutlineDashesMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignTextOutlineDashesMore");
            MenuDesignBorderColorMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuDesignBorderColorMore");
            MenuLayoutRowDeleteColumns = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLayoutRowDeleteColumns");
            MenuLayoutRowDeleteRows = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLayoutRowDeleteRows");
            MenuLayoutRowDeleteTable = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLayoutRowDeleteTable");
            MenuLayoutTextDirectionMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLayoutTextDirectionMore");
            MenuLayoutCellMarginsCustom = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuLayoutCellMarginsCustom");
            MenuFormatCorrectionsOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatCorrectionsOptions");
            MenuFormatAdjustColorMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatAdjustColorMore");
            MenuFormatAdjustColorSet = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatAdjustColorSet");
            MenuFormatAdjustColorOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatAdjustColorOptions");
            MenuFormatArtisticEffectsOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArtisticEffectsOptions");
            MenuFormatPicBorderNo = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatPicBorderNo");
            MenuFormatPicBorderMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatPicBorderMore");
            MenuFormatPicBorderWeight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatPicBorderWeight");
            MenuFormatPicBorderDashes = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatPicBorderDashes");
            MenuFormatPicBorderWeightMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatPicBorderWeightMore");
            MenuFormatPicBorderDashesMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatPicBorderDashesMore");
            MenuFormatBringForward2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatBringForward2");
            MenuFormatBringFowardFront = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatBringFowardFront");
            MenuFormatSendBackward2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatSendBackward2");
            MenuFormatSendBackwardBack = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatSendBackwardBack");
            MenuFormatArrangeAlignLeft = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignLeft");
            MenuFormatArrangeAlignCenter = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignCenter");
            MenuFormatArrangeAlignRight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignRight");
            MenuFormatArrangeAlignTop = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignTop");
            MenuFormatArrangeAlignMiddle = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignMiddle");
            MenuFormatArrangeAlignBottom = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignBottom");
            MenuFormatArrangeAlignDistHorizon = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignDistHorizon");
            MenuFormatArrangeAlignDistVert = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignDistVert");
            MenuFormatArrangeAlignToSlide = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignToSlide");
            MenuFormatArrangeAlignToObject = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignToObject");
            MenuFormatArrangeAlignGridlines = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignGridlines");
            MenuFormatArrangeAlignSettings = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeAlignSettings");
            MenuFormatArrangeGroup2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeGroup2");
            MenuFormatArrangeRegroup = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeRegroup");
            MenuFormatArrangeUngroup = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeUngroup");
            MenuFormatArrangeRotateRight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeRotateRight");
            MenuFormatArrangeRotateLeft = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeRotateLeft");
            MenuFormatArrangeRotateFlipVert = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeRotateFlipVert");
            MenuFormatArrangeRotateFlipHorizon = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeRotateFlipHorizon");
            MenuFormatArrangeRotateOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatArrangeRotateOptions");
            MenuFormatCrop2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatCrop2");
            MenuFormatCropShape = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatCropShape");
            MenuFormatCropAspect = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatCropAspect");
            MenuFormatCropFill = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatCropFill");
            MenuFormatCropFit = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuFormatCropFit");
            MenuChartLabelsTitleOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelsTitleOptions");
            MenuChartLabelAxisHorizontal = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelAxisHorizontal");
            MenuChartLabelAxisVertical = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelAxisVertical");
            MenuChartLabelAxisHorizontalOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelAxisHorizontalOptions");
            MenuChartLabelAxisVerticalOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelAxisVerticalOptions");
            MenuChartLabelLegendOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelLegendOptions");
            MenuChartLabelDataLabelOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelDataLabelOptions");
            MenuChartLabelDataTableOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartLabelDataTableOptions");
            MenuChartAxes2Horizontal = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxes2Horizontal");
            MenuChartAxes2Vertical = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxes2Vertical");
            MenuChartAxes2HorizontalOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxes2HorizontalOptions");
            MenuChartAxes2VerticalOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxes2VerticalOptions");
            MenuChartAxesGridlinesHorizontal = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxesGridlinesHorizontal");
            MenuChartAxesGridlinesVertical = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxesGridlinesVertical");
            MenuChartAxesGridlinesHorizontalOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxesGridlinesHorizontalOptions");
            MenuChartAxesGridlinesVerticalOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartAxesGridlinesVerticalOptions");
            MenuChartPlotAreaOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartPlotAreaOptions");
            MenuChartWallOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartWallOptions");
            MenuChartFloor = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFloor");
            MenuChartTrendlineOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartTrendlineOptions");
            MenuChartUpDownBarsOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartUpDownBarsOptions");
            MenuChartErrorBarsOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartErrorBarsOptions");
            MenuChartFormatShapeFillNo = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeFillNo");
            MenuChartFormatShapeFillMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeFillMore");
            MenuChartFormatShapeFillPicture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeFillPicture");
            MenuChartFormatShapeFillGradient = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeFillGradient");
            MenuChartFormatShapeFillTexture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeFillTexture");
            MenuChartFormatShapeFillGradientMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeFillGradientMore");
            MenuChartFormatShapeFillTextureMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeFillTextureMore");
            MenuChartFormatShapeEffectsNo = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsNo");
            MenuChartFormatShapeEffectsMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsMore");
            MenuChartFormatShapeEffectsWeight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsWeight");
            MenuChartFormatShapeEffectsDashes = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsDashes");
            MenuChartFormatShapeEffectsArrows = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsArrows");
            MenuChartFormatShapeEffectsWeightMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsWeightMore");
            MenuChartFormatShapeEffectsDashesMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsDashesMore");
            MenuChartFormatShapeEffectsArrowsMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatShapeEffectsArrowsMore");
            MenuChartFormatTextFillNo = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextFillNo");
            MenuChartFormatTextFillMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextFillMore");
            MenuChartFormatTextFillPicture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextFillPicture");
            MenuChartFormatTextFillGradient = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextFillGradient");
            MenuChartFormatTextFillTexture = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextFillTexture");
            MenuChartFormatTextFillGradientMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextFillGradientMore");
            MenuChartFormatTextFillTextureMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextFillTextureMore");
            MenuChartFormatTextOutlineNo = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextOutlineNo");
            MenuChartFormatTextOutlineMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextOutlineMore");
            MenuChartFormatTextOutlineWeight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextOutlineWeight");
            MenuChartFormatTextOutlineDashes = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextOutlineDashes");
            MenuChartFormatTextOutlineWeightMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextOutlineWeightMore");
            MenuChartFormatTextOutlineDashesMore = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatTextOutlineDashesMore");
            MenuChartFormatBringForward2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatBringForward2");
            MenuChartFormatBringToFront = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatBringToFront");
            MenuChartFormatSendBackward2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatSendBackward2");
            MenuChartFormatSendToBack = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatSendToBack");
            MenuChartFormatAlignLeft = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignLeft");
            MenuChartFormatAlignCenter = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignCenter");
            MenuChartFormatAlignRight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignRight");
            MenuChartFormatAlignTop = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignTop");
            MenuChartFormatAlignMiddle = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignMiddle");
            MenuChartFormatAlignBottom = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignBottom");
            MenuChartFormatAlignDistHorizon = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignDistHorizon");
            MenuChartFormatAlignDistVertical = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignDistVertical");
            MenuChartFormatAlignSlide = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignSlide");
            MenuChartFormatAlignObject = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignObject");
            MenuChartFormatAlignViewGrid = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignViewGrid");
            MenuChartFormatAlignGridSettings = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatAlignGridSettings");
            MenuChartFormatGroup2 = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatGroup2");
            MenuChartFormatGroupRegroup = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatGroupRegroup");
            MenuChartFormatGroupUngroup = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatGroupUngroup");
            MenuChartFormatRotateRight = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatRotateRight");
            MenuChartFormatRotateLeft = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatRotateLeft");
            MenuChartFormatRotateFlipVert = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatRotateFlipVert");
            MenuChartFormatRotateFlipHorizon = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatRotateFlipHorizon");
            MenuChartFormatRotateOptions = (Mellelix.Silverlight.Controls.Menu.MenuItem)this.FindName("MenuChartFormatRotateOptions");
            Home = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("Home");
            Clipboard = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Clipboard");
            Paste = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Paste");
            Cut = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Cut");
            Copy = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Copy");
            FormatPainter = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatPainter");
            ClipboardArrow = (System.Windows.Controls.Canvas)this.FindName("ClipboardArrow");
            Slides = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Slides");
            NewSlide = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("NewSlide");
            Layout = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Layout");
            Reset = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Reset");
            Section = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Section");
            Font = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Font");
            FontFamilyBox = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("FontFamilyBox");
            FontSizeBox = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("FontSizeBox");
            GrowFont = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("GrowFont");
            ShrinkFont = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("ShrinkFont");
            Erase = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Erase");
            Bold = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("Bold");
            Italic = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("Italic");
            Underline = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("Underline");
            FontShading = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("FontShading");
            Strikethrough = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("Strikethrough");
            CharacterSpacing = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("CharacterSpacing");
            ChangeCase = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("ChangeCase");
            FontColor = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FontColor");
            Paragraph = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Paragraph");
            ListBullets = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ListBullets");
            ListNumbered = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ListNumbered");
            IndentDecrease = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("IndentDecrease");
            IndentIncrease = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("IndentIncrease");
            LineSpacing = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LineSpacing");
            ParagraphAlignLeft = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("ParagraphAlignLeft");
            ParagraphAlignCentre = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("ParagraphAlignCentre");
            ParagraphAlignRight = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("ParagraphAlignRight");
            ParagraphAlignJustify = (Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton)this.FindName("ParagraphAlignJustify");
            Columns = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Columns");
            FontBlank = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FontBlank");
            TextDirection = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("TextDirection");
            AlignText = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("AlignText");
            ConvertToSmartArt = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ConvertToSmartArt");
            Drawing = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Drawing");
            DrawingShapes = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DrawingShapes");
            DrawingArrange = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DrawingArrange");
            QuickStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("QuickStyles");
            ShapeFill = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ShapeFill");
            ShapeOutline = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ShapeOutline");
            ShapeEffects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ShapeEffects");
            Editing = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Editing");
            Find = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Find");
            Replace = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Replace");
            Select = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Select");
            Insert = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("Insert");
            Tables = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Tables");
            Table = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Table");
            Images = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Images");
            Picture = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Picture");
            ClipArt = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ClipArt");
            Screenshot = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Screenshot");
            PhotoAlbum = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("PhotoAlbum");
            Illustrations = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Illustrations");
            Shapes = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Shapes");
            SmartArt = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SmartArt");
            Chart = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Chart");
            Links = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Links");
            Hyperlink = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Hyperlink");
            Action = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Action");
            Text = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Text");
            TextBox = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("TextBox");
            HeaderFooter = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("HeaderFooter");
            WordArt = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("WordArt");
            DateTime = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DateTime");
            SlideNumber = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SlideNumber");
            Object = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Object");
            Symbols = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Symbols");
            Equation = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Equation");
            Symbol = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Symbol");
            Media = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Media");
            Video = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Video");
            Audio = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Audio");
            Design = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("Design");
            PageSetup = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("PageSetup");
            PageSetup2 = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("PageSetup2");
            SlideOrientation = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SlideOrientation");
            Themes = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Themes");
            ThemesTemplates = (System.Windows.Controls.Image)this.FindName("ThemesTemplates");
            Colors = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Colors");
            Fonts = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Fonts");
            Effects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Effects");
            BackgroundGroup = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("BackgroundGroup");
            BackgroundStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("BackgroundStyles");
            HideBackground = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("HideBackground");
            Transitions = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("Transitions");
            Preview = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Preview");
            TransitionsPreview = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("TransitionsPreview");
            TransitionToSlide = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("TransitionToSlide");
            TransitionTemplates = (System.Windows.Controls.Image)this.FindName("TransitionTemplates");
            EffectOptions = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("EffectOptions");
            Timing = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Timing");
            Sound = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Sound");
            SoundBox = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("SoundBox");
            Duration = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Duration");
            SoundVolume = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("SoundVolume");
            ApplyToAll = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ApplyToAll");
            AdvanceSlideTitle = (Mellelix.Silverlight.Controls.Ribbon.RibbonLabel)this.FindName("AdvanceSlideTitle");
            OnMouseClick = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("OnMouseClick");
            After = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("After");
            AfterTime = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("AfterTime");
            Animations = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("Animations");
            AnimationPreviews = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("AnimationPreviews");
            AnimationPreview = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("AnimationPreview");
            Animation = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Animation");
            AnimationTemplates = (System.Windows.Controls.Image)this.FindName("AnimationTemplates");
            AnimationEffectOptions = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("AnimationEffectOptions");
            AdvancedAnimation = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("AdvancedAnimation");
            AddAnimation = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("AddAnimation");
            AnimationPane = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("AnimationPane");
            Trigger = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Trigger");
            AnimationPainter = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("AnimationPainter");
            AnimationTiming = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("AnimationTiming");
            Start = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Start");
            TimingDuration = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("TimingDuration");
            TimingDelay = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("TimingDelay");
            StartBox = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("StartBox");
            DurationBox = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("DurationBox");
            DelayBox = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("DelayBox");
            AnimationTitle = (Mellelix.Silverlight.Controls.Ribbon.RibbonLabel)this.FindName("AnimationTitle");
            MoveEarlier = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("MoveEarlier");
            MoveLater = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("MoveLater");
            SlideShow = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("SlideShow");
            StartShow = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("StartShow");
            FromBeginning = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FromBeginning");
            FromCurrent = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FromCurrent");
            Broadcast = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Broadcast");
            CustomShow = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("CustomShow");
            SetUp = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("SetUp");
            SetUpShow = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SetUpShow");
            HideSlide = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("HideSlide");
            RehearseTimings = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("RehearseTimings");
            RecordShow = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("RecordShow");
            PlayNarrations = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("PlayNarrations");
            UseTimings = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("UseTimings");
            ShowControls = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("ShowControls");
            Monitors = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Monitors");
            Resolution = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Resolution");
            ShowOn = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ShowOn");
            UsePresenter = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("UsePresenter");
            UseBox = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("UseBox");
            ShowBox = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("ShowBox");
            Review = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("Review");
            Proofing = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Proofing");
            Spelling = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Spelling");
            Research = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Research");
            Thesaurus = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Thesaurus");
            LanguageGroup = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("LanguageGroup");
            Translate = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Translate");
            Language2 = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Language2");
            Comments = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Comments");
            ShowMarkup = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ShowMarkup");
            NewComment = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("NewComment");
            EditComment = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("EditComment");
            DeleteComment = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DeleteComment");
            PreviousComment = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("PreviousComment");
            NextComment = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("NextComment");
            Compare = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Compare");
            Compare2 = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Compare2");
            Accept = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Accept");
            Reject = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Reject");
            CompPrevious = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("CompPrevious");
            CompNext = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("CompNext");
            ReviewingPane = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ReviewingPane");
            EndReview = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("EndReview");
            View = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("View");
            PresentationViews = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("PresentationViews");
            Normal = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Normal");
            SlideSorter = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SlideSorter");
            NotesPage = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("NotesPage");
            ReadingReview = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ReadingReview");
            MasterViews = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("MasterViews");
            SlideMaster = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SlideMaster");
            HandoutMaster = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("HandoutMaster");
            NotesMaster = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("NotesMaster");
            Show = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Show");
            Ruler = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("Ruler");
            Gridlines = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("Gridlines");
            Guides = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("Guides");
            Zoom = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Zoom");
            Zoom2 = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Zoom2");
            FitToWindow = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FitToWindow");
            ColorGrayscale = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ColorGrayscale");
            Color = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Color");
            Grayscale = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Grayscale");
            BlackWhite = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("BlackWhite");
            Window = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Window");
            NewWindow = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("NewWindow");
            ArrangeAll = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ArrangeAll");
            Cascade = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Cascade");
            MoveSplit = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("MoveSplit");
            SwitchWindows = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SwitchWindows");
            Macros = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("Macros");
            Macros2 = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Macros2");
            TableDesign = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("TableDesign");
            TableStyleOptions = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("TableStyleOptions");
            DesignHeaderRow = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("DesignHeaderRow");
            DesignTotalRow = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("DesignTotalRow");
            DesignBandedRows = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("DesignBandedRows");
            DesignFirstColumn = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("DesignFirstColumn");
            DesignLastColumn = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("DesignLastColumn");
            DesignBandedColumns = (Mellelix.Silverlight.Controls.Input.CheckBox)this.FindName("DesignBandedColumns");
            DesignTableStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("DesignTableStyles");
            DesignTableTemplates = (System.Windows.Controls.Image)this.FindName("DesignTableTemplates");
            DesignTableShading = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignTableShading");
            DesignTableBorder = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignTableBorder");
            DesignTableEffects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignTableEffects");
            DesignWordArt = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("DesignWordArt");
            DesignQuickStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignQuickStyles");
            DesignTextFill = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignTextFill");
            DesignTextOutline = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignTextOutline");
            DesignTextEffects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignTextEffects");
            DesignDrawBorders = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("DesignDrawBorders");
            DesignBorderBold = (System.Windows.Controls.Image)this.FindName("DesignBorderBold");
            DesignBorderThickness = (System.Windows.Controls.Image)this.FindName("DesignBorderThickness");
            DesignBorderColor = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignBorderColor");
            DesignDrawTable = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignDrawTable");
            DesignTableEraser = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DesignTableEraser");
            TableLayout = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("TableLayout");
            LayoutTable = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("LayoutTable");
            LayoutTableSelect = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutTableSelect");
            LayoutViewGridlines = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutViewGridlines");
            LayoutRowsColumns = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("LayoutRowsColumns");
            LayoutRowDelete = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutRowDelete");
            LayoutInsertAbove = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutInsertAbove");
            LayoutInsertBelow = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutInsertBelow");
            LayoutInsertLeft = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutInsertLeft");
            LayoutInsertRight = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutInsertRight");
            LayoutMerge = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("LayoutMerge");
            LayoutMergeCells = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutMergeCells");
            LayoutSplitCells = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutSplitCells");
            LayoutCellSize = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("LayoutCellSize");
            LayoutCellHeight = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("LayoutCellHeight");
            LayoutCellWidth = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("LayoutCellWidth");
            LayoutDistributeRows = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutDistributeRows");
            LayoutDistributeColumns = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutDistributeColumns");
            LayoutAlignment = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("LayoutAlignment");
            LayoutAlignLeft = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutAlignLeft");
            LayoutAlignTop = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutAlignTop");
            LayoutAlignCenter = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutAlignCenter");
            LayoutAlignMiddle = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutAlignMiddle");
            LayoutAlignRight = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutAlignRight");
            LayoutAlignBottom = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutAlignBottom");
            LayoutTextDirection = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutTextDirection");
            LayoutCellMargins = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutCellMargins");
            MyLayoutTableSize = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("MyLayoutTableSize");
            LayoutTableSize = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutTableSize");
            MyLayoutArrange = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("MyLayoutArrange");
            LayoutArrange = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("LayoutArrange");
            PictureFormat = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("PictureFormat");
            FormatAdjust = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("FormatAdjust");
            FormatRemoveBackground = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatRemoveBackground");
            FormatCorrections = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatCorrections");
            FormatAdjustColor = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatAdjustColor");
            FormatArtisticEffects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatArtisticEffects");
            FormatCompress = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatCompress");
            FormatChangePic = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatChangePic");
            FormatResetPic = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatResetPic");
            FormatPicStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("FormatPicStyles");
            FormatPictureTemplates = (System.Windows.Controls.Image)this.FindName("FormatPictureTemplates");
            FormatPicBorder = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatPicBorder");
            FormatPicEffects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatPicEffects");
            FormatPicLayout = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatPicLayout");
            FormatArrange = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("FormatArrange");
            FormatBringForward = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatBringForward");
            FormatSendBackward = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatSendBackward");
            FormatSelectionPane = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatSelectionPane");
            FormatArrangeAlign = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatArrangeAlign");
            FormatArrangeGroup = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatArrangeGroup");
            FormatArrangeRotate = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatArrangeRotate");
            FormatSize = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("FormatSize");
            FormatCrop = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("FormatCrop");
            FormatShapeHeight = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("FormatShapeHeight");
            FormatShapeWidth = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("FormatShapeWidth");
            ChartDesign = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("ChartDesign");
            ChartType = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartType");
            ChangeType = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChangeType");
            SaveType = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("SaveType");
            ChartData = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartData");
            DataSwitch = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DataSwitch");
            DataSelect = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DataSelect");
            DataEdit = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DataEdit");
            DataRefresh = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("DataRefresh");
            ChartLayouts = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartLayouts");
            MyChartLayouts = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("MyChartLayouts");
            ChartStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartStyles");
            ChartStylesTemplate = (System.Windows.Controls.Image)this.FindName("ChartStylesTemplate");
            ChartLayout = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("ChartLayout");
            ChartCurrentSel = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartCurrentSel");
            SeriesDropdown = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("SeriesDropdown");
            ChartLayoutSel = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartLayoutSel");
            ChartResetStyle = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartResetStyle");
            MyChartInsert = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("MyChartInsert");
            ChartInsert = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartInsert");
            ChartLabels = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartLabels");
            ChartLabelsTitle = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartLabelsTitle");
            ChartLabelAxis = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartLabelAxis");
            ChartLabelLegend = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartLabelLegend");
            ChartLabelDataLabel = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartLabelDataLabel");
            ChartLabelDataTable = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartLabelDataTable");
            ChartAxes = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartAxes");
            ChartAxes2 = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartAxes2");
            ChartAxesGridlines = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartAxesGridlines");
            ChartBackground = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartBackground");
            ChartPlotArea = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartPlotArea");
            ChartWall = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartWall");
            ChartFloor = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFloor");
            Chart3D = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("Chart3D");
            MyChartAnalysis = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("MyChartAnalysis");
            ChartAnalysis = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartAnalysis");
            ChartFormat = (Mellelix.Silverlight.Controls.Ribbon.RibbonTab)this.FindName("ChartFormat");
            ChartFormatCurrentSel = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartFormatCurrentSel");
            ChartFormatSeries = (Mellelix.Silverlight.Controls.Input.DropDownList)this.FindName("ChartFormatSeries");
            ChartFormatSel = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatSel");
            ChartFormatReset = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatReset");
            ChartFormatShapeStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartFormatShapeStyles");
            ChartFormatStylesTemplate = (System.Windows.Controls.Image)this.FindName("ChartFormatStylesTemplate");
            ChartFormatShapeFill = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatShapeFill");
            ChartFormatShapeOutline = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatShapeOutline");
            ChartFormatShapeEffects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatShapeEffects");
            ChartFormatWordStyles = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartFormatWordStyles");
            ChartFormatWordStylesTemplate = (System.Windows.Controls.Image)this.FindName("ChartFormatWordStylesTemplate");
            ChartFormatTextFill = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatTextFill");
            ChartFormatTextOutline = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatTextOutline");
            ChartFormatTextEffects = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatTextEffects");
            ChartFormatArrange = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartFormatArrange");
            ChartFormatBringForward = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatBringForward");
            ChartFormatSendBackward = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatSendBackward");
            ChartFormatSelectionPane = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatSelectionPane");
            ChartFormatAlign = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatAlign");
            ChartFormatGroup = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatGroup");
            ChartFormatRotate = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ChartFormatRotate");
            ChartFormatSize = (Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup)this.FindName("ChartFormatSize");
            ChartFormatHeight = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("ChartFormatHeight");
            ChartFormatWidth = (Mellelix.Silverlight.Controls.Input.NumericUpDown)this.FindName("ChartFormatWidth");
            ribbonHelp = (Mellelix.Silverlight.Controls.Ribbon.RibbonButton)this.FindName("ribbonHelp");
        }
        /// <summary>
        /// A public parameterless constructor, which the platform's markup parser needs to create
        /// the control. All setup happens in the two statements below, in this order.
        /// </summary>
        public Word2010Ribbon()
        {
            // Loads the markup and fills every element field. If no element is named RibbonCtrl,
            // RibbonCtrl is still null after this call.
            this.InitializeComponent();
            // Must come after InitializeComponent, or RibbonControl would receive null. This
            // assignment happens only here, so RibbonControl and RibbonCtrl refer to the same
            // ribbon unless outside code later reassigns the public RibbonCtrl.
            RibbonControl = RibbonCtrl;
        } 
        
        /// <summary>
        /// True sets the ribbon's StopMouseEvents flag and false clears it. The value is written as
        /// given, so the last call wins: SetMode(true) followed by SetMode(false) leaves
        /// StopMouseEvents false, and calling twice with the same value changes nothing.
        /// </summary>
        public void SetMode(bool mode)
        {
            // Writes through the inherited RibbonControl rather than RibbonCtrl, and throws a
            // NullReferenceException if the constructor stored null there.
            RibbonControl.StopMouseEvents = mode;
        }
        #endregion

    }
}
