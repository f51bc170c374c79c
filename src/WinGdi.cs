using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Telbetra.Framework.Interop.Win32
{
	/// <summary>
	/// Windows GDI constant values and functions.
	/// </summary>
	[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "These are win32 constants that don't need a description of their values.")]
	public static class WinGdi
	{
		#region Public Constants

		/// <summary>
		/// Alternate fill rule.
		/// </summary>
		public const Int32 Alternate = 1;

		/// <summary>
		/// Winding fill rule.
		/// </summary>
		public const Int32 Winding = 2;

		/// <summary>
		/// PolyFillLast.
		/// </summary>
		public const Int32 PolyFillLast = 2;

		/// <summary>
		/// PenStyle. Solid.
		/// </summary>
		public const Int32 Ps_Solid = 0;

		/// <summary>
		/// Pen style values; only the low nibble selected by Ps_StyleMask holds the style.
		/// </summary>
		public const Int32 Ps_Dash = 1; /* -------  */
		public const Int32 Ps_Dot = 2; /* .......  */
		public const Int32 Ps_DashDot = 3; /* _._._._  */
		public const Int32 Ps_DashDotDot = 4; /* _.._.._  */
		public const Int32 Ps_Null = 5;
		public const Int32 Ps_InsideFrame = 6;
		public const Int32 Ps_UserStyle = 7;
		public const Int32 Ps_Alternate = 8;
		public const Int32 Ps_StyleMask = 0x0000000F;

		/// <summary>
		/// End cap, join and pen type each live in their own nibble, so one value from each group
		/// can be ORed into a single pen style; round caps and round joins are zero and so are the
		/// default when nothing is ORed in.
		/// </summary>
		public const Int32 Ps_EndCapRound = 0x00000000;
		public const Int32 Ps_EndCapSquare = 0x00000100;
		public const Int32 Ps_EndCapFlat = 0x00000200;
		public const Int32 Ps_EndCapMask = 0x00000F00;

		public const Int32 Ps_JoinRound = 0x00000000;
		public const Int32 Ps_JoinBevel = 0x00001000;
		public const Int32 Ps_JoinMiter = 0x00002000;
		public const Int32 Ps_JoinMask = 0x0000F000;

		public const Int32 Ps_Cosmetid = 0x00000000;
		public const Int32 Ps_Geometric = 0x00010000;
		public const Int32 Ps_TypeMask = 0x000F0000;

		/// <summary>
		/// Region combine modes; Rgn_Min and Rgn_Max bound the valid range 1 to 5, so range checks
		/// can use them.
		/// </summary>
		public const Int32 Rgn_And = 1;
		public const Int32 Rgn_Or = 2;
		public const Int32 Rgn_Xor = 3;
		public const Int32 Rgn_Diff = 4;
		public const Int32 Rgn_Copy = 5;
		public const Int32 Rgn_Min = Rgn_And;
		public const Int32 Rgn_Max = Rgn_Copy;

		/// <summary>
		/// Raster operation codes for bit block transfers; the comment on each gives the Boolean
		/// result on the destination pixels.
		/// </summary>
		public const Int32 SrcCopy = 0x00CC0020; /* dest = source                   */
		public const Int32 SrcPaint = 0x00EE0086; /* dest = source OR dest           */
		public const Int32 SrcAnd = 0x008800C6; /* dest = source AND dest          */
		public const Int32 SrcInvert = 0x00660046; /* dest = source XOR dest          */
		public const Int32 SrcErase = 0x00440328; /* dest = source AND (NOT dest )   */
		public const Int32 NotSrcCopy = 0x00330008; /* dest = (NOT source)             */
		public const Int32 NotSrcErase = 0x001100A6; /* dest = (NOT src) AND (NOT dest) */
		public const Int32 MergeCopy = 0x00C000CA; /* dest = (source AND pattern)     */
		public const Int32 MergePaint = 0x00BB0226; /* dest = (NOT source) OR dest     */
		public const Int32 PatCopy = 0x00F00021; /* dest = pattern                  */
		public const Int32 PatPaint = 0x00FB0A09; /* dest = DPSnoo                   */
		public const Int32 PatInvert = 0x005A0049; /* dest = pattern XOR dest         */
		public const Int32 DstInvert = 0x00550009; /* dest = (NOT dest)               */
		public const Int32 Blackness = 0x00000042; /* dest = BLACK                    */
		public const Int32 Whiteness = 0x00FF0062; /* dest = WHITE                    */
		/// <summary>
		/// The unchecked cast is needed because 0x80000000 is larger than Int32.MaxValue; the
		/// resulting value is negative.
		/// </summary>
		public const Int32 NoMirrorBitmap = unchecked((Int32) 0x80000000); /* Do not Mirror the bitmap in this call */
		/// <summary>
		/// Flag bits ORed into a raster operation, separate from the operation code in the lower
		/// bits.
		/// </summary>
		public const Int32 CaptureBlt = 0x40000000; /* Include layered windows */

		/// <summary>
		/// Region complexity results; zero means error, which Rgn_Error repeats under a second
		/// name.
		/// </summary>
		public const Int32 Error = 0;
		public const Int32 NullRegion = 1;
		public const Int32 SimpleRegion = 2;
		public const Int32 ComplexRegion = 3;
		public const Int32 Rgn_Error = 0; /* Error value (GDI error ) */

		/// <summary>
		/// Stored as a readonly IntPtr rather than a const because IntPtr cannot be a C# constant;
		/// compare handles against it with ==.
		/// </summary>
		public static readonly IntPtr HGdi_Error = new IntPtr(-1); /* Error return value for GDI functions */

		/// <summary>
		/// Macro to retrieve the RGB triplet for 8-8-8 bit color.
		/// </summary>
		/// <returns>
		/// int.
		/// </returns>
		/// <param name="r">
		/// Red component value.
		/// </param>
		/// <param name="g">
		/// Green component value.
		/// </param>
		/// <param name="b">
		/// Blue component value.
		/// </param>
		public static Int32 Rgb(Byte r, Byte g, Byte b)
		{
			// Packs red in the low byte, green in the next and blue in the third, leaving the top
			// byte zero. Rgb(255, 128, 0) gives 0x000080FF.
			return r | (g << 8) | (b << 16);
		}

		/// <summary>
		/// Macro to retrieve the RGB triplet for 8-8-8 bit color.
		/// </summary>
		/// <returns>
		/// int.
		/// </returns>
		/// <param name="r">
		/// Red component value.
		/// </param>
		/// <param name="g">
		/// Green component value.
		/// </param>
		/// <param name="b">
		/// Blue component value.
		/// </param>
		public static Int32 Rgb(Int16 r, Int16 g, Int16 b)
		{
			// Each component is truncated to its low byte first, so out-of-range values wrap
			// instead of spilling into a neighbouring channel: a red of 256 becomes 0.
			var i = (Byte) r | ((Byte) g << 8) | ((Byte) b << 16);
			return i;
		}

		/// <summary>
		/// Macro to retrieve the RGB triplet for 8-8-8 bit color.
		/// </summary>
		/// <returns>
		/// int.
		/// </returns>
		/// <param name="r">
		/// Red component value.
		/// </param>
		/// <param name="g">
		/// Green component value.
		/// </param>
		/// <param name="b">
		/// Blue component value.
		/// </param>
		public static Int32 Rgb(Int32 r, Int32 g, Int32 b)
		{
			// Same truncation as the Int16 overload: Rgb(300, 0, 0) casts 300 to byte 44 and
			// returns 0x0000002C.
			var i = (Byte) r | ((Byte) g << 8) | ((Byte) b << 16);
			return i;
		}

		/// <summary>
		/// The lf_ face size.
		/// </summary>
		public const Int32 Lf_FaceSize = 32;

		/// <summary>
		/// The fw_ don't care.
		/// </summary>
		public const Int32 Fw_DontCare = 0;

		/// <summary>
		/// The fw_ thin.
		/// </summary>
		public const Int32 Fw_Thin = 100;

		/// <summary>
		/// The fw_ extra light.
		/// </summary>
		public const Int32 Fw_ExtraLight = 200;

		/// <summary>
		/// The fw_ light.
		/// </summary>
		public const Int32 Fw_Light = 300;

		/// <summary>
		/// The fw_ normal.
		/// </summary>
		public const Int32 Fw_Normal = 400;

		/// <summary>
		/// The fw_ medium.
		/// </summary>
		public const Int32 Fw_Medium = 500;

		/// <summary>
		/// The fw_ semi bold.
		/// </summary>
		public const Int32 Fw_SemiBold = 600;

		/// <summary>
		/// The fw_ bold.
		/// </summary>
		public const Int32 Fw_Bold = 700;

		/// <summary>
		/// The fw_ extra bold.
		/// </summary>
		public const Int32 Fw_ExtraBold = 800;

		/// <summary>
		/// The fw_ heavy.
		/// </summary>
		public const Int32 Fw_Heavy = 900;

		/// <summary>
		/// The fw_ ultra light.
		/// </summary>
		public const Int32 Fw_UltraLight = 200;

		/// <summary>
		/// The fw_ regular.
		/// </summary>
		public const Int32 Fw_Regular = 400;

		/// <summary>
		/// The fw_ demi bold.
		/// </summary>
		public const Int32 Fw_DemiBold = 600;

		/// <summary>
		/// The fw_ ultra bold.
		/// </summary>
		public const Int32 Fw_UltraBold = 800;

		/// <summary>
		/// The fw_ black.
		/// </summary>
		public const Int32 Fw_Black = 900;

		/// <summary>
		/// The ansi char set.
		/// </summary>
		public const Int32 AnsiCharSet = 0;

		/// <summary>
		/// The default char set.
		/// </summary>
		public const Int32 DefaultCharSet = 1;

		/// <summary>
		/// The symbol char set.
		/// </summary>
		public const Int32 SymbolCharSet = 2;

		/// <summary>
		/// The shift jis char set.
		/// </summary>
		public const Int32 ShiftJISCharSet = 128;

		/// <summary>
		/// The hangul char set.
		/// </summary>
		public const Int32 HangulCharSet = 129;

		/// <summary>
		/// The gb 2312 char set.
		/// </summary>
		public const Int32 GB2312CharSet = 134;

		/// <summary>
		/// The chinese big 5 char set.
		/// </summary>
		public const Int32 ChineseBig5CharSet = 136;

		/// <summary>
		/// The oem char set.
		/// </summary>
		public const Int32 OemCharSet = 255;

		/// <summary>
		/// The johab char set.
		/// </summary>
		public const Int32 JohabCharSet = 130;

		/// <summary>
		/// The hebrew char set.
		/// </summary>
		public const Int32 HebrewCharSet = 177;

		/// <summary>
		/// The arabic char set.
		/// </summary>
		public const Int32 ArabicCharSet = 178;

		/// <summary>
		/// The greek char set.
		/// </summary>
		public const Int32 GreekCharSet = 161;

		/// <summary>
		/// The turkish char set.
		/// </summary>
		public const Int32 TurkishCharSet = 162;

		/// <summary>
		/// The vietnamese char set.
		/// </summary>
		public const Int32 VietnameseCharSet = 163;

		/// <summary>
		/// The thai char set.
		/// </summary>
		public const Int32 ThaiCharSet = 222;

		/// <summary>
		/// The east europe char set.
		/// </summary>
		public const Int32 EastEuropeCharSet = 238;

		/// <summary>
		/// The russian char set.
		/// </summary>
		public const Int32 RussianCharSet = 204;

		/// <summary>
		/// The mac char set.
		/// </summary>
		public const Int32 MacCharSet = 77;

		/// <summary>
		/// The baltic char set.
		/// </summary>
		public const Int32 BalticCharSet = 186;

		/// <summary>
		/// The out default precis.
		/// </summary>
		public const Int32 OutDefaultPrecis = 0;

		/// <summary>
		/// The out string precis.
		/// </summary>
		public const Int32 OutStringPrecis = 1;

		/// <summary>
		/// The out character precis.
		/// </summary>
		public const Int32 OutCharacterPrecis = 2;

		/// <summary>
		/// The out stroke precis.
		/// </summary>
		public const Int32 OutStrokePrecis = 3;

		/// <summary>
		/// The out tt precis.
		/// </summary>
		public const Int32 OutTTPrecis = 4;

		/// <summary>
		/// The out device precis.
		/// </summary>
		public const Int32 OutDevicePrecis = 5;

		/// <summary>
		/// The out raster precis.
		/// </summary>
		public const Int32 OutRasterPrecis = 6;

		/// <summary>
		/// The out tt only precis.
		/// </summary>
		public const Int32 OutTTOnlyPrecis = 7;

		/// <summary>
		/// The out outline precis.
		/// </summary>
		public const Int32 OutOutlinePrecis = 8;

		/// <summary>
		/// The out screen outline precis.
		/// </summary>
		public const Int32 OutScreenOutlinePrecis = 9;

		/// <summary>
		/// The out ps only precis.
		/// </summary>
		public const Int32 OutPSOnlyPrecis = 10;

		/// <summary>
		/// The clip default precis.
		/// </summary>
		public const Int32 ClipDefaultPrecis = 0;

		/// <summary>
		/// The clip character precis.
		/// </summary>
		public const Int32 ClipCharacterPrecis = 1;

		/// <summary>
		/// The clip stroke precis.
		/// </summary>
		public const Int32 ClipStrokePrecis = 2;

		/// <summary>
		/// The clip mask.
		/// </summary>
		public const Int32 ClipMask = 0xf;

		/// <summary>
		/// The clip l h angles.
		/// </summary>
		public const Int32 ClipLHAngles = 1 << 4;

		/// <summary>
		/// The clip t t always.
		/// </summary>
		public const Int32 ClipTTAlways = 2 << 4;

		/// <summary>
		/// The clip embedded.
		/// </summary>
		public const Int32 ClipEmbedded = 8 << 4;

		/// <summary>
		/// The default quality.
		/// </summary>
		public const Int32 DefaultQuality = 0;

		/// <summary>
		/// The draft quality.
		/// </summary>
		public const Int32 DraftQuality = 1;

		/// <summary>
		/// The proof quality.
		/// </summary>
		public const Int32 ProofQuality = 2;

		/// <summary>
		/// The non anti aliased quality.
		/// </summary>
		public const Int32 NonAntiAliasedQuality = 3;

		/// <summary>
		/// The anti aliased quality.
		/// </summary>
		public const Int32 AntiAliasedQuality = 4;

		/// <summary>
		/// The clear type quality.
		/// </summary>
		public const Int32 ClearTypeQuality = 5;

		/// <summary>
		/// The clear type natural quality.
		/// </summary>
		public const Int32 ClearTypeNaturalQuality = 6;

		/// <summary>
		/// The default pitch.
		/// </summary>
		public const Int32 DefaultPitch = 0;

		/// <summary>
		/// The fixed pitch.
		/// </summary>
		public const Int32 FixedPitch = 1;

		/// <summary>
		/// The variable pitch.
		/// </summary>
		public const Int32 VariablePitch = 2;

		/// <summary>
		/// The mono font.
		/// </summary>
		public const Int32 MonoFont = 8;

		/// <summary>
		/// The ff_ don't care.
		/// </summary>
		public const Int32 Ff_DontCare = 0 << 4;

		/// <summary>
		/// The ff_ roman.
		/// </summary>
		public const Int32 Ff_Roman = 1 << 4;

		/// <summary>
		/// The ff_ swiss.
		/// </summary>
		public const Int32 Ff_Swiss = 2 << 4;

		/// <summary>
		/// The ff_ modern.
		/// </summary>
		public const Int32 Ff_Modern = 3 << 4;

		/// <summary>
		/// The ff_ script.
		/// </summary>
		public const Int32 Ff_Script = 4 << 4;

		/// <summary>
		/// The ff_ decorative.
		/// </summary>
		public const Int32 Ff_Decorative = 5 << 4;

		/// <summary>
		/// The rdh_ rectangles.
		/// </summary>
		public const Int32 Rdh_Rectangles = 1;

		/// <summary>
		/// The white brush.
		/// </summary>
		public const Int32 WhiteBrush = 0;

		/// <summary>
		/// The lt gray brush.
		/// </summary>
		public const Int32 LtGrayBrush = 1;

		/// <summary>
		/// The gray brush.
		/// </summary>
		public const Int32 GrayBrush = 2;

		/// <summary>
		/// The dk gray brush.
		/// </summary>
		public const Int32 DkGrayBrush = 3;

		/// <summary>
		/// The black brush.
		/// </summary>
		public const Int32 BlackBrush = 4;

		/// <summary>
		/// The null brush.
		/// </summary>
		public const Int32 NullBrush = 5;

		/// <summary>
		/// The hollow brush.
		/// </summary>
		public const Int32 HollowBrush = 5;

		/// <summary>
		/// The white pen.
		/// </summary>
		public const Int32 WhitePen = 6;

		/// <summary>
		/// The black pen.
		/// </summary>
		public const Int32 BlackPen = 7;

		/// <summary>
		/// The null pen.
		/// </summary>
		public const Int32 NullPen = 8;

		/// <summary>
		/// The oem fixed font.
		/// </summary>
		public const Int32 OemFixedFont = 10;

		/// <summary>
		/// The ansi fixed font.
		/// </summary>
		public const Int32 AnsiFixedFont = 11;

		/// <summary>
		/// The ansi var font.
		/// </summary>
		public const Int32 AnsiVarFont = 12;

		/// <summary>
		/// The system font.
		/// </summary>
		public const Int32 SystemFont = 13;

		/// <summary>
		/// The device default font.
		/// </summary>
		public const Int32 DeviceDefaultFont = 14;

		/// <summary>
		/// The default palette.
		/// </summary>
		public const Int32 DefaultPalette = 15;

		/// <summary>
		/// The system fixed font.
		/// </summary>
		public const Int32 SystemFixedFont = 16;

		#endregion Public Constants
	}
}
