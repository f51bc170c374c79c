using System;
using System.Diagnostics.CodeAnalysis;

namespace Telbetra.Framework.Interop.Win32
{
	/// <summary>
	/// Windows user constant values and functions.
	/// </summary>
	[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "These are win32 constants that don't need a description of their values.")]
	public static class WinUser
	{
		#region Static Fields
				
		/// <summary>
		/// The rt_ version.
		/// </summary>
		public static readonly IntPtr Rt_Version = new IntPtr(16);		

		#endregion

		#region Public Constants

		/// <summary>
		/// The wm_ copy data.
		/// </summary>
		public const Int32 Wm_CopyData = 0x4A;

		/// <summary>
		/// The wm_ user.
		/// </summary>
		public const Int32 Wm_User = 0x400;

		/// <summary>
		/// The wm_ app.
		/// </summary>
		public const Int32 Wm_App = 0x8000;

		/// <summary>
		/// The wm_ set redraw.
		/// </summary>
		public const Int32 Wm_SetRedraw = 0x000B;

		/// <summary>
		/// The smto_ abort if hung.
		/// </summary>
		public const Int32 Smto_AbortIfHung = 0x0002;

		/// <summary>
		/// The smto_ normal.
		/// </summary>
		public const Int32 Smto_Normal = 0x0000;

		/// <summary>
		/// The smto_ block.
		/// </summary>
		public const Int32 Smto_Block = 0x0001;

		/// <summary>
		/// The smto_ no timeout if not hung.
		/// </summary>
		public const Int32 Smto_NoTimeoutIfNotHung = 0x0008;

		/// <summary>
		/// Show-window commands; several names share a value, for example Sw_ShowNormal and
		/// Sw_Normal are both 1, and Sw_Max equals the largest command, 11.
		/// </summary>
		public const Int32 Sw_Hide = 0;
		public const Int32 Sw_ShowNormal = 1;
		public const Int32 Sw_Normal = 1;
		public const Int32 Sw_ShowMinimized = 2;
		public const Int32 Sw_ShowMaximized = 3;
		public const Int32 Sw_Maximize = 3;
		public const Int32 Sw_ShowNoActivate = 4;
		public const Int32 Sw_Show = 5;
		public const Int32 Sw_Minimize = 6;
		public const Int32 Sw_ShowMinNoActive = 7;
		public const Int32 Sw_ShowNa = 8;
		public const Int32 Sw_Restore = 9;
		public const Int32 Sw_ShowDefault = 10;
		public const Int32 Sw_ForceMinimize = 11;
		public const Int32 Sw_Max = 11;

		/// <summary>
		/// The hwnd_ bottom.
		/// </summary>
		public static readonly IntPtr Hwnd_Bottom = new IntPtr(1);

		/// <summary>
		/// The hwnd_ no top most.
		/// </summary>
		public static readonly IntPtr HWnd_NoTopMost = new IntPtr(-2);

		/// <summary>
		/// The hwnd_ top.
		/// </summary>
		public static readonly IntPtr HWnd_Top = new IntPtr(0);

		/// <summary>
		/// The hwnd_ top most.
		/// </summary>
		public static readonly IntPtr HWnd_TopMost = new IntPtr(-1);
		
		/// <summary>
		/// The swp_ no size.
		/// </summary>
		public const Int32 Swp_NoSize = 0x0001;

		/// <summary>
		/// The swp_ no move.
		/// </summary>
		public const Int32 Swp_NoMove = 0x0002;

		/// <summary>
		/// The swp_ no z order.
		/// </summary>
		public const Int32 Swp_NoZOrder = 0x0004;

		/// <summary>
		/// The swp_ no redraw.
		/// </summary>
		public const Int32 Swp_NoRedraw = 0x0008;

		/// <summary>
		/// The swp_ no activate.
		/// </summary>
		public const Int32 Swp_NoActivate = 0x0010;

		/// <summary>
		/// The swp_ frame changed.
		/// </summary>
		public const Int32 Swp_FrameChanged = 0x0020;

		/// <summary>
		/// The swp_ show window.
		/// </summary>
		public const Int32 Swp_ShowWindow = 0x0040;

		/// <summary>
		/// The swp_ hide window.
		/// </summary>
		public const Int32 Swp_HideWindow = 0x0080;

		/// <summary>
		/// The swp_ no copy bits.
		/// </summary>
		public const Int32 Swp_NoCopyBits = 0x0100;

		/// <summary>
		/// The swp_ no owner z order.
		/// </summary>
		public const Int32 Swp_NoOwnerZOrder = 0x0200;

		/// <summary>
		/// The swp_ no send changing.
		/// </summary>
		public const Int32 Swp_NoSendChanging = 0x0400;

		/// <summary>
		/// The swp_ draw frame.
		/// </summary>
		public const Int32 Swp_DrawFrame = Swp_FrameChanged;

		/// <summary>
		/// The swp_ no re position.
		/// </summary>
		public const Int32 Swp_NoRePosition = Swp_NoOwnerZOrder;

		/// <summary>
		/// The swp_ defer erase.
		/// </summary>
		public const Int32 Swp_DeferErase = 0x2000;

		/// <summary>
		/// The swp_ async window pos.
		/// </summary>
		public const Int32 Swp_AsyncWindowPos = 0x4000;

		/// <summary>
		/// The gwl_ wnd proc.
		/// </summary>
		public const Int32 Gwl_WndProc = -4;

		/// <summary>
		/// The gwl_ h instance.
		/// </summary>
		public const Int32 Gwl_HInstance = -6;

		/// <summary>
		/// The gwl_ h wnd parent.
		/// </summary>
		public const Int32 Gwl_HWndParent = -8;

		/// <summary>
		/// The gwl_ style.
		/// </summary>
		public const Int32 Gwl_Style = -16;

		/// <summary>
		/// The gwl_ ex style.
		/// </summary>
		public const Int32 Gwl_ExStyle = -20;

		/// <summary>
		/// The gwl_ user data.
		/// </summary>
		public const Int32 Gwl_UserData = -21;

		/// <summary>
		/// The gwl_ id.
		/// </summary>
		public const Int32 Gwl_Id = -12;

		/// <summary>
		/// The dwl_ msg result.
		/// </summary>
		public const Int32 Dwl_MsgResult = 0x00000000;

		/// <summary>
		/// The dwl_ dlg proc.
		/// </summary>
		public const Int32 Dwl_DlgProc = 0x00000004;

		/// <summary>
		/// The dwl_ user.
		/// </summary>
		public const Int32 Dwl_User = 0x00000008;

		/// <summary>
		/// The ws_ ex_ dlg modal frame.
		/// </summary>
		public const Int32 Ws_Ex_DlgModalFrame = 0x00000001;

		/// <summary>
		/// The ws_ ex_ no parent notify.
		/// </summary>
		public const Int32 Ws_Ex_NoParentNotify = 0x00000004;

		/// <summary>
		/// The ws_ ex_ top most.
		/// </summary>
		public const Int32 Ws_Ex_TopMost = 0x00000008;

		/// <summary>
		/// The ws_ ex_ accept files.
		/// </summary>
		public const Int32 Ws_Ex_AcceptFiles = 0x00000010;

		/// <summary>
		/// The ws_ ex_ transparent.
		/// </summary>
		public const Int32 Ws_Ex_Transparent = 0x00000020;

		/// <summary>
		/// The ws_ ex_ mdi child.
		/// </summary>
		public const Int32 Ws_Ex_MdiChild = 0x00000040;

		/// <summary>
		/// The ws_ ex_ tool window.
		/// </summary>
		public const Int32 Ws_Ex_ToolWindow = 0x00000080;

		/// <summary>
		/// The ws_ ex_ window edge.
		/// </summary>
		public const Int32 Ws_Ex_WindowEdge = 0x00000100;

		/// <summary>
		/// The ws_ ex_ client edge.
		/// </summary>
		public const Int32 Ws_Ex_ClientEdge = 0x00000200;

		/// <summary>
		/// The ws_ ex_ context help.
		/// </summary>
		public const Int32 Ws_Ex_ContextHelp = 0x00000400;

		/// <summary>
		/// The ws_ ex_ right.
		/// </summary>
		public const Int32 Ws_Ex_Right = 0x00001000;

		/// <summary>
		/// The ws_ ex_ left.
		/// </summary>
		public const Int32 Ws_Ex_Left = 0x00000000;

		/// <summary>
		/// The ws_ ex_ rtl reading.
		/// </summary>
		public const Int32 Ws_Ex_RtlReading = 0x00002000;

		/// <summary>
		/// The ws_ ex_ ltr reading.
		/// </summary>
		public const Int32 Ws_Ex_LtrReading = 0x00000000;

		/// <summary>
		/// The ws_ ex_ left scrollbar.
		/// </summary>
		public const Int32 Ws_Ex_LeftScrollbar = 0x00004000;

		/// <summary>
		/// The ws_ ex_ right scrollbar.
		/// </summary>
		public const Int32 Ws_Ex_RightScrollbar = 0x00000000;

		/// <summary>
		/// The ws_ ex_ control parent.
		/// </summary>
		public const Int32 Ws_Ex_ControlParent = 0x00010000;

		/// <summary>
		/// The ws_ ex_ static edge.
		/// </summary>
		public const Int32 Ws_Ex_StaticEdge = 0x00020000;

		/// <summary>
		/// The ws_ ex_ app window.
		/// </summary>
		public const Int32 Ws_Ex_AppWindow = 0x00040000;

		/// <summary>
		/// The ws_ ex_ overlapped window.
		/// </summary>
		public const Int32 Ws_Ex_OverlappedWindow = Ws_Ex_ClientEdge | Ws_Ex_WindowEdge;

		/// <summary>
		/// The ws_ ex_ palette window.
		/// </summary>
		public const Int32 Ws_Ex_PaletteWindow = (Ws_Ex_WindowEdge | Ws_Ex_ToolWindow | Ws_Ex_TopMost);

		/// <summary>
		/// The pm_ no remove.
		/// </summary>
		public const Int32 Pm_NoRemove = 0x0000;

		/// <summary>
		/// The pm_ remove.
		/// </summary>
		public const Int32 Pm_Remove = 0x0001;

		/// <summary>
		/// The pm_ no yield.
		/// </summary>
		public const Int32 Pm_NoYield = 0x0002;

		/// <summary>
		/// The pm_ qs_ input.
		/// </summary>
		public const Int32 Pm_Qs_Input = Qs_Input << 16;

		/// <summary>
		/// The pm_ qs_ post message.
		/// </summary>
		public const Int32 Pm_Qs_PostMessage = ((Qs_PostMessage | Qs_Hotkey | Qs_Timer) << 16);

		/// <summary>
		/// The pm_ qs_ paint.
		/// </summary>
		public const Int32 Pm_Qs_Point = Qs_Paint << 16;

		/// <summary>
		/// The pm_ qs_ send message.
		/// </summary>
		public const Int32 Pm_Qs_SendMessage = Qs_SendMessage << 16;

		/// <summary>
		/// The wm_ mouse first.
		/// </summary>
		public const Int32 Wm_MouseFirst = 0x0200;

		/// <summary>
		/// The wm_ mouse last.
		/// </summary>
		public const Int32 Wm_MouseLast = 0x020E;

		/// <summary>
		/// The wm_ key first.
		/// </summary>
		public const Int32 Wm_KeyFirst = 0x0100;

		/// <summary>
		/// The wm_ key last.
		/// </summary>
		public const Int32 Wm_KeyLast = 0x0109;

		/// <summary>
		/// The wm_ show window.
		/// </summary>
		public const Int32 Wm_ShowWindow = 0x18;

		/// <summary>
		/// The wm_ nc destroy.
		/// </summary>
		public const Int32 Wm_NcDestroy = 0x0082;

		/// <summary>
		/// The qs_ all events.
		/// </summary>
		public const Int32 Qs_AllEvents = Qs_Input | Qs_PostMessage | Qs_Timer | Qs_Paint | Qs_Hotkey;

		/// <summary>
		/// The qs_ all input.
		/// </summary>
		public const Int32 Qs_AllInput = Qs_Input | Qs_PostMessage | Qs_Timer | Qs_Paint | Qs_Hotkey | Qs_SendMessage;

		/// <summary>
		/// The qs_ all post message.
		/// </summary>
		public const Int32 Qs_AllPostMessage = 0x0100;

		/// <summary>
		/// The qs_ hotkey.
		/// </summary>
		public const Int32 Qs_Hotkey = 0x0080;

		/// <summary>
		/// The qs_ input.
		/// </summary>
		public const Int32 Qs_Input = 0x1C07;

		/// <summary>
		/// The qs_ key.
		/// </summary>
		public const Int32 Qs_Key = 0x0001;

		/// <summary>
		/// The qs_ mouse.
		/// </summary>
		public const Int32 Qs_Mouse = Qs_MouseMove | Qs_MouseButton;

		/// <summary>
		/// The qs_ mouse button.
		/// </summary>
		public const Int32 Qs_MouseButton = 0x0004;

		/// <summary>
		/// The qs_ mouse move.
		/// </summary>
		public const Int32 Qs_MouseMove = 0x0002;

		/// <summary>
		/// The qs_ paint.
		/// </summary>
		public const Int32 Qs_Paint = 0x0020;

		/// <summary>
		/// The qs_ post message.
		/// </summary>
		public const Int32 Qs_PostMessage = 0x0008;

		/// <summary>
		/// The qs_ raw input.
		/// </summary>
		public const Int32 Qs_RawInput = 0x0400;

		/// <summary>
		/// The qs_ send message.
		/// </summary>
		public const Int32 Qs_SendMessage = 0x0040;

		/// <summary>
		/// The qs_ timer.
		/// </summary>
		public const Int32 Qs_Timer = 0x0010;

		/// <summary>
		/// The wait_ object_0.
		/// </summary>
		public const Int32 Wait_Object_0 = 0x00000000;

		/// <summary>
		/// The wait_ abandoned_0.
		/// </summary>
		public const Int32 Wait_Abandoned_0 = 0x00000080;

		/// <summary>
		/// The wait_ time out.
		/// </summary>
		public const Int32 Wait_TimeOut = 0x00000102;

		/// <summary>
		/// The wait_ failed.
		/// </summary>
		public const Int32 Wait_Failed = -1;

		/// <summary>
		/// The wait_ io_ completion.
		/// </summary>
		public const Int32 Wait_IO_Completion = 0x000000C0;

		/// <summary>
		/// The dt_ bottom.
		/// </summary>
		public const Int32 Dt_Bottom = 0x00000008;

		/// <summary>
		/// The dt_ calc rect.
		/// </summary>
		public const Int32 Dt_CalcRect = 0x00000400;

		/// <summary>
		/// The dt_ center.
		/// </summary>
		public const Int32 Dt_Center = 0x00000001;

		/// <summary>
		/// The dt_ edit control.
		/// </summary>
		public const Int32 Dt_EditControl = 0x00002000;

		/// <summary>
		/// The dt_ end ellipsis.
		/// </summary>
		public const Int32 Dt_EndEllipsis = 0x00008000;

		/// <summary>
		/// The dt_ expand tabs.
		/// </summary>
		public const Int32 Dt_ExpandTabs = 0x00000040;

		/// <summary>
		/// The dt_ external leading.
		/// </summary>
		public const Int32 Dt_ExternalLeading = 0x00000200;

		/// <summary>
		/// The dt_ hide prefix.
		/// </summary>
		public const Int32 Dt_HidePrefix = 0x00100000;

		/// <summary>
		/// The dt_ internal.
		/// </summary>
		public const Int32 Dt_Internal = 0x00001000;

		/// <summary>
		/// The dt_ left.
		/// </summary>
		public const Int32 Dt_Left = 0x00000000;

		/// <summary>
		/// The dt_ modify string.
		/// </summary>
		public const Int32 Dt_ModifyString = 0x00010000;

		/// <summary>
		/// The dt_ no clip.
		/// </summary>
		public const Int32 Dt_NoClip = 0x00000100;

		/// <summary>
		/// The dt_ no full width char break.
		/// </summary>
		public const Int32 Dt_NoFullWidthCharBreak = 0x00080000;

		/// <summary>
		/// The dt_ no prefix.
		/// </summary>
		public const Int32 Dt_NoPrefix = 0x00000800;

		/// <summary>
		/// The dt_ path ellipsis.
		/// </summary>
		public const Int32 Dt_PathEllipsis = 0x00004000;

		/// <summary>
		/// The dt_ prefix only.
		/// </summary>
		public const Int32 Dt_PrefixOnly = 0x00200000;

		/// <summary>
		/// The dt_ right.
		/// </summary>
		public const Int32 Dt_Right = 0x00000002;

		/// <summary>
		/// The dt_ rtl leading.
		/// </summary>
		public const Int32 Dt_RtlLeading = 0x00020000;

		/// <summary>
		/// The dt_ single line.
		/// </summary>
		public const Int32 Dt_SingleLine = 0x00000020;

		/// <summary>
		/// The dt_ tab stop.
		/// </summary>
		public const Int32 Dt_TabStop = 0x00000080;

		/// <summary>
		/// The dt_ top.
		/// </summary>
		public const Int32 Dt_Top = 0x00000000;

		/// <summary>
		/// The dt_ v center.
		/// </summary>
		public const Int32 Dt_VCenter = 0x00000004;

		/// <summary>
		/// The dt_ word break.
		/// </summary>
		public const Int32 Dt_WordBreak = 0x00000010;

		/// <summary>
		/// The dt_ word ellipsis.
		/// </summary>
		public const Int32 Dt_WordEllipsis = 0x00040000;

		/// <summary>
		/// The gcl_ cb cls extra.
		/// </summary>
		public const Int32 Gcl_CbClsExtra = -20;

		/// <summary>
		/// The gcl_ cb wnd extra.
		/// </summary>
		public const Int32 Gcl_CbWndExtra = -18;

		/// <summary>
		/// The gcl_ h br background.
		/// </summary>
		public const Int32 Gcl_HBrBackground = -10;

		/// <summary>
		/// The gcl_ h cursor.
		/// </summary>
		public const Int32 Gcl_HCursor = -12;

		/// <summary>
		/// The gcl_ h icon.
		/// </summary>
		public const Int32 Gcl_HIcon = -14;

		/// <summary>
		/// The gcl_ h icon sm.
		/// </summary>
		public const Int32 Gcl_HIconSm = -34;

		/// <summary>
		/// The gcl_ h module.
		/// </summary>
		public const Int32 Gcl_HModule = -16;

		/// <summary>
		/// The gcl_ menu name.
		/// </summary>
		public const Int32 Gcl_MenuName = -8;

		/// <summary>
		/// The gcl_ style.
		/// </summary>
		public const Int32 Gcl_Style = -26;

		/// <summary>
		/// The gcl_ wnd proc.
		/// </summary>
		public const Int32 Gcl_WndProc = -24;

		/// <summary>
		/// The cs_ byte align client.
		/// </summary>
		public const Int32 Cs_ByteAlignClient = 0x1000;

		/// <summary>
		/// The cs_ byte align window.
		/// </summary>
		public const Int32 Cs_ByteAlignWindow = 0x2000;

		/// <summary>
		/// The cs_ class dc.
		/// </summary>
		public const Int32 Cs_ClassDc = 0x0040;

		/// <summary>
		/// The cs_ dbl clks.
		/// </summary>
		public const Int32 Cs_DblClks = 0x0008;

		/// <summary>
		/// The cs_ drop shadow.
		/// </summary>
		public const Int32 Cs_DropShadow = 0x00020000;

		/// <summary>
		/// The cs_ global class.
		/// </summary>
		public const Int32 Cs_GlobalClass = 0x4000;

		/// <summary>
		/// The cs_ h redraw.
		/// </summary>
		public const Int32 Cs_HRedraw = 0x0002;

		/// <summary>
		/// The cs_ no close.
		/// </summary>
		public const Int32 Cs_NoClose = 0x0200;

		/// <summary>
		/// The cs_ own dc.
		/// </summary>
		public const Int32 Cs_OwnDc = 0x0020;

		/// <summary>
		/// The cs_ parent dc.
		/// </summary>
		public const Int32 Cs_ParentDc = 0x0080;

		/// <summary>
		/// The cs_ save bits.
		/// </summary>
		public const Int32 Cs_SaveBits = 0x0800;

		/// <summary>
		/// The cs_ v redraw.
		/// </summary>
		public const Int32 Cs_VRedraw = 0x0001;

		/// <summary>
		/// The lsfw_ lock.
		/// </summary>
		public const Int32 Lsfw_Lock = 1;

		/// <summary>
		/// The lsfw_ unlock.
		/// </summary>
		public const Int32 Lsfw_Unlock = 2;

		/// <summary>
		/// The color_3 d dk shadow.
		/// </summary>
		public const Int32 Color_3DDkShadow = 21;

		/// <summary>
		/// The color_3 d face.
		/// </summary>
		public const Int32 Color_3DFace = 15;

		/// <summary>
		/// The color_3 d highlight.
		/// </summary>
		public const Int32 Color_3DHighlight = 20;

		/// <summary>
		/// The color_3 d light.
		/// </summary>
		public const Int32 Color_3DLight = 22;

		/// <summary>
		/// The color_3 d shadow.
		/// </summary>
		public const Int32 Color_3DShadow = 16;

		/// <summary>
		/// The color_ active border.
		/// </summary>
		public const Int32 Color_ActiveBorder = 10;

		/// <summary>
		/// The color_ active caption.
		/// </summary>
		public const Int32 Color_ActiveCaption = 2;

		/// <summary>
		/// The color_ app workspace.
		/// </summary>
		public const Int32 Color_AppWorkspace = 12;

		/// <summary>
		/// The color_ background.
		/// </summary>
		public const Int32 Color_Background = 1;

		/// <summary>
		/// The color_ btn face.
		/// </summary>
		public const Int32 Color_BtnFace = 15;

		/// <summary>
		/// The color_ btn highlight.
		/// </summary>
		public const Int32 Color_BtnHighlight = 20;

		/// <summary>
		/// The color_ btn shadow.
		/// </summary>
		public const Int32 Color_BtnShadow = 16;

		/// <summary>
		/// The color_ btn text.
		/// </summary>
		public const Int32 Color_BtnText = 18;

		/// <summary>
		/// The color_ caption text.
		/// </summary>
		public const Int32 Color_CaptionText = 9;

		/// <summary>
		/// The color_ desktop.
		/// </summary>
		public const Int32 Color_Desktop = 1;

		/// <summary>
		/// The color_ gradient active caption.
		/// </summary>
		public const Int32 Color_GradientActiveCaption = 27;

		/// <summary>
		/// The color_ gradient inactive caption.
		/// </summary>
		public const Int32 Color_GradientInactiveCaption = 28;

		/// <summary>
		/// The color_ gray text.
		/// </summary>
		public const Int32 Color_GrayText = 17;

		/// <summary>
		/// The color_ highlight.
		/// </summary>
		public const Int32 Color_Highlight = 13;

		/// <summary>
		/// The color_ highlight text.
		/// </summary>
		public const Int32 Color_HighlightText = 14;

		/// <summary>
		/// The color_ hot light.
		/// </summary>
		public const Int32 Color_HotLight = 26;

		/// <summary>
		/// The color_ inactive border.
		/// </summary>
		public const Int32 Color_InactiveBorder = 11;

		/// <summary>
		/// The color_ inactive caption.
		/// </summary>
		public const Int32 Color_InactiveCaption = 3;

		/// <summary>
		/// The color_ inactive caption text.
		/// </summary>
		public const Int32 Color_InactiveCaptionText = 19;

		/// <summary>
		/// The color_ info bk.
		/// </summary>
		public const Int32 Color_InfoBk = 24;

		/// <summary>
		/// The color_ info text.
		/// </summary>
		public const Int32 Color_InfoText = 23;

		/// <summary>
		/// The color_ menu.
		/// </summary>
		public const Int32 Color_Menu = 4;

		/// <summary>
		/// The color_ menu highlight.
		/// </summary>
		public const Int32 Color_MenuHighlight = 29;

		/// <summary>
		/// The color_ menu bar.
		/// </summary>
		public const Int32 Color_MenuBar = 30;

		/// <summary>
		/// The color_ menu text.
		/// </summary>
		public const Int32 Color_MenuText = 7;

		/// <summary>
		/// The color_ scroll bar.
		/// </summary>
		public const Int32 Color_ScrollBar = 0;

		/// <summary>
		/// The color_ window.
		/// </summary>
		public const Int32 Color_Window = 5;

		/// <summary>
		/// The color_ window frame.
		/// </summary>
		public const Int32 Color_WindowFrame = 6;

		/// <summary>
		/// The color_ window text.
		/// </summary>
		public const Int32 Color_WindowText = 8;

		/// <summary>
		/// The em_ set tab stops.
		/// </summary>
		public const Int32 Em_SetTabStops = 0x00CB;

		#endregion Public Constants
    }
}
