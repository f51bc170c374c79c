using static System.Runtime.InteropServices.UnmanagedType;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed wrapper class for unmanaged type "WinNT".</summary>
    public static class WinNT
    {
        /// <summary>SDK constant equal to "0x0000"</summary>
        public const short Lang_Neutral = 0;

        /// <summary>SDK constant equal to "0x7F"</summary>
        public const short Lang_Invariant = 0x7F;

        /// <summary>SDK constant equal to "0x36"</summary>
        public const short Lang_Afrikaans = 0x36;

        /// <summary>SDK constant equal to "0x1C"</summary>
        public const short Lang_Albanian = 0x1C;

        /// <summary>SDK constant equal to "0x84"</summary>
        public const short Lang_Alsatian = 0x84;

        /// <summary>SDK constant equal to "0x5E"</summary>
        public const short Lang_Amharic = 0x5E;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Lang_Arabic = 0x01;

        /// <summary>SDK constant equal to "0x2B"</summary>
        public const short Lang_Armenian = 0x2B;

        /// <summary>SDK constant equal to "0x4D"</summary>
        public const short Lang_Assamese = 0x4D;

        /// <summary>SDK constant equal to "0x2C"</summary>
        public const short Lang_Azeri = 0x2C;

        /// <summary>SDK constant equal to "0x6D"</summary>
        public const short Lang_Bashkir = 0x6D;

        /// <summary>SDK constant equal to "0x2D"</summary>
        public const short Lang_Basque = 0x2D;

        /// <summary>SDK constant equal to "0x23"</summary>
        public const short Lang_Belarusian = 0x23;

        /// <summary>SDK constant equal to "0x45"</summary>
        public const short Lang_Bengali = 0x45;

        /// <summary>SDK constant equal to "0x7E"</summary>
        public const short Lang_Breton = 0x7E;

        /// <summary>SDK constant equal to "0x1A"</summary>
        public const short Lang_Bosnian = 0x1A;

        /// <summary>SDK constant equal to "0x781A"</summary>
        public const short Lang_Bosnian_Neutral = 0x781A;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Lang_Bulgarian = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Lang_Catalan = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Lang_Chinese = 0x04;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Lang_Chinese_Simplified = 0x04;

        /// <summary>SDK constant equal to "0x7C04"</summary>
        public const short Lang_Chinese_Traditional = 0x7C04;

        /// <summary>SDK constant equal to "0x83"</summary>
        public const short Lang_Corsican = 0x83;

        /// <summary>SDK constant equal to "0x1A"</summary>
        public const short Lang_Croatian = 0x1A;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Lang_Czech = 0x05;

        /// <summary>SDK constant equal to "0x06"</summary>
        public const short Lang_Danish = 0x06;

        /// <summary>SDK constant equal to "0x8C"</summary>
        public const short Lang_Dari = 0x8C;

        /// <summary>SDK constant equal to "0x65"</summary>
        public const short Lang_Divehi = 0x65;

        /// <summary>SDK constant equal to "0x13"</summary>
        public const short Lang_Dutch = 0x13;

        /// <summary>SDK constant equal to "0x09"</summary>
        public const short Lang_English = 0x09;

        /// <summary>SDK constant equal to "0x25"</summary>
        public const short Lang_Estonian = 0x25;

        /// <summary>SDK constant equal to "0x38"</summary>
        public const short Lang_Faeroese = 0x38;

        /// <summary>SDK constant equal to "0x29"</summary>
        public const short Lang_Farsi = 0x29;

        /// <summary>SDK constant equal to "0x64"</summary>
        public const short Lang_Filipino = 0x64;

        /// <summary>SDK constant equal to "0x0B"</summary>
        public const short Lang_Finnish = 0x0B;
            
        /// <summary>SDK constant equal to "0x0C"</summary>
        public const short Lang_French = 0x0C;
            
        /// <summary>SDK constant equal to "0x62"</summary>
        public const short Lang_Frisian = 0x62;

        /// <summary>SDK constant equal to "0x56"</summary>
        public const short Lang_Galician = 0x56;

        /// <summary>SDK constant equal to "0x37"</summary>
        public const short Lang_Georgian = 0x37;

        /// <summary>SDK constant equal to "0x07"</summary>
        public const short Lang_German = 0x07;

        /// <summary>SDK constant equal to "0x08"</summary>
        public const short Lang_Greek = 0x08;

        /// <summary>SDK constant equal to "0x6F"</summary>
        public const short Lang_Greenlandic = 0x6F;

        /// <summary>SDK constant equal to "0x47"</summary>
        public const short Lang_Gujarati = 0x47;

        /// <summary>SDK constant equal to "0x68"</summary>
        public const short Lang_Hausa = 0x68;

        /// <summary>SDK constant equal to "0x0D"</summary>
        public const short Lang_Hebrew = 0x0D;

        /// <summary>SDK constant equal to "0x39"</summary>
        public const short Lang_Hindi = 0x39;

        /// <summary>SDK constant equal to "0x0E"</summary>
        public const short Lang_Hungarian = 0x0E;

        /// <summary>SDK constant equal to "0x0F"</summary>
        public const short Lang_Icelandic = 0x0F;

        /// <summary>SDK constant equal to "0x70"</summary>
        public const short Lang_Igbo = 0x70;

        /// <summary>SDK constant equal to "0x21"</summary>
        public const short Lang_Indonesian = 0x21;

        /// <summary>SDK constant equal to "0x5D"</summary>
        public const short Lang_Inuktitut = 0x5D;

        /// <summary>SDK constant equal to "0x3C"</summary>
        public const short Lang_Irish = 0x3C;

        /// <summary>SDK constant equal to "0x10"</summary>
        public const short Lang_Italian = 0x10;

        /// <summary>SDK constant equal to "0x11"</summary>
        public const short Lang_Japanese = 0x11;

        /// <summary>SDK constant equal to "0x4B"</summary>
        public const short Lang_Kannada = 0x4B;

        /// <summary>SDK constant equal to "0x60"</summary>
        public const short Lang_Kashmiri = 0x60;

        /// <summary>SDK constant equal to "0x3F"</summary>
        public const short Lang_Kazak = 0x3F;

        /// <summary>SDK constant equal to "0x53"</summary>
        public const short Lang_Khmer = 0x53;

        /// <summary>SDK constant equal to "0x86"</summary>
        public const short Lang_Kiche = 0x86;

        /// <summary>SDK constant equal to "0x87"</summary>
        public const short Lang_Kinyarwanda = 0x87;

        /// <summary>SDK constant equal to "0x57"</summary>
        public const short Lang_Konkani = 0x57;

        /// <summary>SDK constant equal to "0x12"</summary>
        public const short Lang_Korean = 0x12;

        /// <summary>SDK constant equal to "0x40"</summary>
        public const short Lang_Kyrgyz = 0x40;

        /// <summary>SDK constant equal to "0x54"</summary>
        public const short Lang_Lao = 0x54;

        /// <summary>SDK constant equal to "0x26"</summary>
        public const short Lang_Latvian = 0x26;

        /// <summary>SDK constant equal to "0x27"</summary>
        public const short Lang_Lithuanian = 0x27;

        /// <summary>SDK constant equal to "0x2E"</summary>
        public const short Lang_Lower_Sorbian = 0x2E;

        /// <summary>SDK constant equal to "0x6E"</summary>
        public const short Lang_Luxembourgish = 0x6E;

        /// <summary>SDK constant equal to "0x2F"</summary>
        public const short Lang_Macedonian = 0x2F;

        /// <summary>SDK constant equal to "0x3E"</summary>
        public const short Lang_Malay = 0x3E;

        /// <summary>SDK constant equal to "0x4C"</summary>
        public const short Lang_Malayalam = 0x4C;

        /// <summary>SDK constant equal to "0x3A"</summary>
        public const short Lang_Maltese = 0x3A;

        /// <summary>SDK constant equal to "0x58"</summary>
        public const short Lang_Manipuri = 0x58;

        /// <summary>SDK constant equal to "0x81"</summary>
        public const short Lang_Maori = 0x81;

        /// <summary>SDK constant equal to "0x7A"</summary>
        public const short Lang_Mapudungun = 0x7A;

        /// <summary>SDK constant equal to "0x4E"</summary>
        public const short Lang_Marathi = 0x4E;

        /// <summary>SDK constant equal to "0x50"</summary>
        public const short Lang_Mongolian = 0x50;

        /// <summary>SDK constant equal to "0x61"</summary>
        public const short Lang_Nepali = 0x61;

        /// <summary>SDK constant equal to "0x14"</summary>
        public const short Lang_Norwegian = 0x14;

        /// <summary>SDK constant equal to "0x82"</summary>
        public const short Lang_Occitan = 0x82;

        /// <summary>SDK constant equal to "0x48"</summary>
        public const short Lang_Oriya = 0x48;

        /// <summary>SDK constant equal to "0x63"</summary>
        public const short Lang_Pashto = 0x63;

        /// <summary>SDK constant equal to "0x29"</summary>
        public const short Lang_Persian = 0x29;

        /// <summary>SDK constant equal to "0x15"</summary>
        public const short Lang_Polish = 0x15;

        /// <summary>SDK constant equal to "0x16"</summary>
        public const short Lang_Portuguese = 0x16;

        /// <summary>SDK constant equal to "0x46"</summary>
        public const short Lang_Punjabi = 0x46;

        /// <summary>SDK constant equal to "0x6B"</summary>
        public const short Lang_Quechua = 0x6B;

        /// <summary>SDK constant equal to "0x18"</summary>
        public const short Lang_Romanian = 0x18;

        /// <summary>SDK constant equal to "0x17"</summary>
        public const short Lang_Romansh = 0x17;

        /// <summary>SDK constant equal to "0x19"</summary>
        public const short Lang_Russian = 0x19;

        /// <summary>SDK constant equal to "0x3B"</summary>
        public const short Lang_Sami = 0x3B;

        /// <summary>SDK constant equal to "0x4F"</summary>
        public const short Lang_Sanskrit = 0x4F;

        /// <summary>SDK constant equal to "0x1A"</summary>
        public const short Lang_Serbian = 0x1A;

        /// <summary>SDK constant equal to "0x7C1A"</summary>
        public const short Lang_Serbian_Neutral = 0x7C1A;

        /// <summary>SDK constant equal to "0x59"</summary>
        public const short Lang_Sindhi = 0x59;

        /// <summary>SDK constant equal to "0x5B"</summary>
        public const short Lang_Sinhalese = 0x5B;

        /// <summary>SDK constant equal to "0x001b"</summary>
        public const short Lang_Slovak = 0x1B;

        /// <summary>SDK constant equal to "0x24"</summary>
        public const short Lang_Slovenian = 0x24;

        /// <summary>SDK constant equal to "0x6C"</summary>
        public const short Lang_Sotho = 0x6C;

        /// <summary>SDK constant equal to "0x0a"</summary>
        public const short Lang_Spanish = 0x0A;

        /// <summary>SDK constant equal to "0x41"</summary>
        public const short Lang_Swahili = 0x41;

        /// <summary>SDK constant equal to "0x1D"</summary>
        public const short Lang_Swedish = 0x1D;

        /// <summary>SDK constant equal to "0x5A"</summary>
        public const short Lang_Syriac = 0x5A;

        /// <summary>SDK constant equal to "0x28"</summary>
        public const short Lang_Tajik = 0x28;

        /// <summary>SDK constant equal to "0x5F"</summary>
        public const short Lang_Tamazight = 0x5F;

        /// <summary>SDK constant equal to "0x49"</summary>
        public const short Lang_Tamil = 0x49;

        /// <summary>SDK constant equal to "0x44"</summary>
        public const short Lang_Tatar = 0x44;

        /// <summary>SDK constant equal to "0x4A"</summary>
        public const short Lang_Telugu = 0x4A;

        /// <summary>SDK constant equal to "0x1E"</summary>
        public const short Lang_Thai = 0x1E;

        /// <summary>SDK constant equal to "0x51"</summary>
        public const short Lang_Tibetan = 0x51;

        /// <summary>SDK constant equal to "0x73"</summary>
        public const short Lang_Tigrigna = 0x73;

        /// <summary>SDK constant equal to "0x32"</summary>
        public const short Lang_Tswana = 0x32;

        /// <summary>SDK constant equal to "0x1F"</summary>
        public const short Lang_Turkish = 0x1F;

        /// <summary>SDK constant equal to "0x42"</summary>
        public const short Lang_Turkmen = 0x42;

        /// <summary>SDK constant equal to "0x80"</summary>
        public const short Lang_Uighur = 0x80;

        /// <summary>SDK constant equal to "0x22"</summary>
        public const short Lang_Ukrainian = 0x22;

        /// <summary>SDK constant equal to "0x2E"</summary>
        public const short Lang_Upper_Sorbian = 0x2E;

        /// <summary>SDK constant equal to "0x20"</summary>
        public const short Lang_Urdu = 0x20;

        /// <summary>SDK constant equal to "0x43"</summary>
        public const short Lang_Uzbek = 0x43;

        /// <summary>SDK constant equal to "0x2A"</summary>
        public const short Lang_Vietnamese = 0x2A;

        /// <summary>SDK constant equal to "0x52"</summary>
        public const short Lang_Welsh = 0x52;

        /// <summary>SDK constant equal to "0x88"</summary>
        public const short Lang_Wolof = 0x88;

        /// <summary>SDK constant equal to "0x34"</summary>
        public const short Lang_Xhosa = 0x34;

        /// <summary>SDK constant equal to "0x85"</summary>
        public const short Lang_Yakut = 0x85;

        /// <summary>SDK constant equal to "0x78"</summary>
        public const short Lang_Yi = 0x78;

        /// <summary>SDK constant equal to "0x6A"</summary>
        public const short Lang_Yoruba = 0x6A;

        /// <summary>SDK constant equal to "0x35"</summary>
        public const short Lang_Zulu = 0x35;

        /// <summary>SDK constant equal to "0x0000"</summary>
        public const short Sublang_Neutral = 0x00;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sublang_Default = 0x1;

        /// <summary>SDK constant equal to "0x2"</summary>
        public const short Sublang_Sys_Default = 0x2;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Afrikaans_South_Africa = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Albanian_Albania = 0x01;
            
        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Alsatian_France = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Amharic_Ethiopia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Arabic_Arabia = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Arabic_Iraq = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_Arabic_Eqypt = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_Arabic_Libya = 0x04;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Sublang_Arabic_Algeria = 0x05;

        /// <summary>SDK constant equal to "0x06"</summary>
        public const short Sublang_Arabic_Morocco = 0x06;

        /// <summary>SDK constant equal to "0x07"</summary>
        public const short Sublang_Arabic_Tunisia = 0x07;

        /// <summary>SDK constant equal to "0x08"</summary>
        public const short Sublang_Arabic_Oman = 0x08;

        /// <summary>SDK constant equal to "0x09"</summary>
        public const short Sublang_Arabic_Yemen = 0x09;

        /// <summary>SDK constant equal to "0x0a"</summary>
        public const short Sublang_Arabic_Syria = 0x0A;

        /// <summary>SDK constant equal to "0x0b"</summary>
        public const short Sublang_Arabic_Jordan = 0x0B;

        /// <summary>SDK constant equal to "0x0c"</summary>
        public const short Sublang_Arabic_Lebanon = 0x0C;

        /// <summary>SDK constant equal to "0x0d"</summary>
        public const short Sublang_Arabic_Kuwait = 0x0D;

        /// <summary>SDK constant equal to "0x0e"</summary>
        public const short Sublang_Arabic_Uae = 0x0E;

        /// <summary>SDK constant equal to "0x0f"</summary>
        public const short Sublang_Arabic_Bahrain = 0x0F;

        /// <summary>SDK constant equal to "0x10"</summary>
        public const short Sublang_Arabic_Qatar = 0x10;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Armenian_Armenia = 0x01;
            
        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Assamese_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Azeri_Latin = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Azeri_Cyrillic = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Bashkir_Russia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Basque_Basque = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Belarusian_Belarus = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Bengali_India = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Bengali_Bangladesh = 0x02;

        /// <summary>SDK constant equal to "0x5"</summary>
        public const short Sublang_Bosnian_Bosnia_Herzegovina_Latin = 0x05;

        /// <summary>SDK constant equal to "0x8"</summary>
        public const short Sublang_Bosnian_Bosnia_Herzegovina_Cyrillic = 0x08;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Breton_France = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Bulgarian_Bulgaria = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Catalan_Catalan = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Chinese_Traditional = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Chinese_Simplified = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_Chinese_Hongkong = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_Chinese_Singapore = 0x04;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Sublang_Chinese_Macau = 0x05;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Corsican_France = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Czech_Czech_Republic = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Croation_Croatia = 0x01;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_Croatian_Bosnia_Herzegovina_Latin = 0x04;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Danish_Denmark = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Dari_Afghanistan = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Divehi_Maldives = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Dutch = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Dutch_Belgian = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_English_Us = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_English_Uk = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_English_Aus = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_English_Can = 0x04;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Sublang_English_Nz = 0x05;

        /// <summary>SDK constant equal to "0x06"</summary>
        public const short Sublang_English_Eire = 0x06;

        /// <summary>SDK constant equal to "0x07"</summary>
        public const short Sublang_English_South_Africa = 0x07;

        /// <summary>SDK constant equal to "0x08"</summary>
        public const short Sublang_English_Jamaica = 0x08;

        /// <summary>SDK constant equal to "0x09"</summary>
        public const short Sublang_English_Caribbean = 0x09;

        /// <summary>SDK constant equal to "0x0a"</summary>
        public const short Sublang_English_Belize = 0x0A;

        /// <summary>SDK constant equal to "0x0b"</summary>
        public const short Sublang_English_Trinidad = 0x0B;

        /// <summary>SDK constant equal to "0x0c"</summary>
        public const short Sublang_English_Zimbabwe = 0x0C;

        /// <summary>SDK constant equal to "0x0d"</summary>
        public const short Sublang_English_Philippines = 0x0D;

        /// <summary>SDK constant equal to "0x10"</summary>
        public const short Sublang_English_India = 0x10;

        /// <summary>SDK constant equal to "0x11"</summary>
        public const short Sublang_English_Malaysia = 0x11;

        /// <summary>SDK constant equal to "0x12"</summary>
        public const short Sublang_English_Singapore = 0x12;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Estonian_Estonia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Faroe_Islands = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Filipino_Philippines = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Finnish_Finland = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_French = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_French_Belgian = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_French_Canadian = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_French_Swiss = 0x04;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Sublang_French_Luxembourg = 0x05;

        /// <summary>SDK constant equal to "0x06"</summary>
        public const short Sublang_French_Monaco = 0x06;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Frisian_Netherlands = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Calician_Calician = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Georgian_Georgia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_German = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_German_Swiss = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_German_Austrian = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_German_Luxembourg = 0x04;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Sublang_German_Liechtenstein = 0x05;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Greek_Greece = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Greenlandic_Greenland = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Gujarati_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Hausa_Nigeria_Latin = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Hebrew_Israel = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Hindi_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Hungarian_Hungary = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Icelandic_Iceland = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Igbo_Nigeria = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Indonesian_Indonesia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Inuktitut_Canada = 0x01;

        /// <summary>SDK constant equal to "0x2"</summary>
        public const short Sublang_Inuktitut_Canada_Latin = 0x02;

        /// <summary>SDK constant equal to "0x2"</summary>
        public const short Sublang_Irish_Ireland = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Italian = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Italian_Swiss = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Japanese_Japan = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Kannada_India = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Kashmiri_Sasia = 0x02;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Kashmiri_India = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Kazak_Kazakhstan = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Khmer_Cambodia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Kiche_Guatemala = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Kinyarwanda_Rwanda = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Konkani_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Korean = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Kyrgyz_Kyrgyzstan = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Lao_Lao = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Latvian_Latvia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Lithuanian = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Lower_Sorbian_Germany = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Luxembourgish_Luxembourg = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Macedonian_Macedonia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Malay_Malaysia = 0x01;

        /// <summary>SDK constant equal to "0x2"</summary>
        public const short Sublang_Malay_Brunei_Darussalam = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Malayalam_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Maltese_Malta = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Maori_New_Zealand = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Mapudungun_Chile = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Marathi_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Mohawk_Mohawk = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Mongolian_Cyrillic_Mongolia = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Mongolian_Prc = 0x02;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Nepali_India = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Nepali_Nepal = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Norwegian_Bokmal = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Norwegian_Nynorsk = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Occitan_France = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Oriya_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Pashto_Afghanistan = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Persian_Iran = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Polish_Poland = 0x01;

        /// <summary>SDK constant equal to "0x2"</summary>
        public const short Sublang_Portuguese = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Portuguese_Brazilian = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Punjabi_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Quechua_Bolivia = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Quechua_Ecuador = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_Quechua_Peru = 0x03;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Romanian_Romania = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Romansh_Switzerland = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Russian_Russia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Sami_Northern_Norway = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Sami_Northern_Sweden = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_Sami_Northern_Finland = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_Sami_Lule_Norway = 0x04;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Sublang_Sami_Lule_Sweden = 0x05;

        /// <summary>SDK constant equal to "0x06"</summary>
        public const short Sublang_Sami_Southern_Norway = 0x06;

        /// <summary>SDK constant equal to "0x07"</summary>
        public const short Sublang_Sami_Southern_Sweden = 0x07;

        /// <summary>SDK constant equal to "0x08"</summary>
        public const short Sublang_Sami_Skolt_Finland = 0x08;

        /// <summary>SDK constant equal to "0x09"</summary>
        public const short Sublang_Sami_Inari_Finland = 0x09;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Sanskrit_India = 0x01;

        /// <summary>SDK constant equal to "0x06"</summary>
        public const short Sublang_Serbian_Bosnia_Herzegovina_Latin = 0x06;

        /// <summary>SDK constant equal to "0x07"</summary>
        public const short Sublang_Serbian_Bosnia_Herzegovina_Cyrillic = 0x07;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Serbian_Croatia = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Serbian_Latin = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_Serbian_Cyrillic = 0x03;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Sindhi_India = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Sindhi_Pakistan = 0x02;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Sindhi_Afghanistan = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Sinhalese_Sri_Lanka = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Sotho_Northern_South_Africa = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Slovak_Slovakia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Slovenian_Slovenia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Spanish = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Spanish_Mexican = 0x02;

        /// <summary>SDK constant equal to "0x03"</summary>
        public const short Sublang_Spanish_Modern = 0x03;

        /// <summary>SDK constant equal to "0x04"</summary>
        public const short Sublang_Spanish_Guatemala = 0x04;

        /// <summary>SDK constant equal to "0x05"</summary>
        public const short Sublang_Spanish_Costa_Rica = 0x05;

        /// <summary>SDK constant equal to "0x06"</summary>
        public const short Sublang_Spanish_Panama = 0x06;

        /// <summary>SDK constant equal to "0x07"</summary>
        public const short Sublang_Spanish_Dominican_Republic = 0x07;

        /// <summary>SDK constant equal to "0x08"</summary>
        public const short Sublang_Spanish_Venezuela = 0x08;

        /// <summary>SDK constant equal to "0x09"</summary>
        public const short Sublang_Spanish_Colombia = 0x09;

        /// <summary>SDK constant equal to "0x0a"</summary>
        public const short Sublang_Spanish_Peru = 0x0A;

        /// <summary>SDK constant equal to "0x0b"</summary>
        public const short Sublang_Spanish_Argentina = 0x0B;

        /// <summary>SDK constant equal to "0x0c"</summary>
        public const short Sublang_Spanish_Ecuador = 0x0C;

        /// <summary>SDK constant equal to "0x0d"</summary>
        public const short Sublang_Spanish_Chile = 0x0D;

        /// <summary>SDK constant equal to "0x0e"</summary>
        public const short Sublang_Spanish_Uruguay = 0x0E;

        /// <summary>SDK constant equal to "0x0f"</summary>
        public const short Sublang_Spanish_Paraguay = 0x0F;

        /// <summary>SDK constant equal to "0x10"</summary>
        public const short Sublang_Spanish_Bolivia = 0x10;

        /// <summary>SDK constant equal to "0x11"</summary>
        public const short Sublang_Spanish_El_Salvador = 0x11;

        /// <summary>SDK constant equal to "0x12"</summary>
        public const short Sublang_Spanish_Honduras = 0x12;

        /// <summary>SDK constant equal to "0x13"</summary>
        public const short Sublang_Spanish_Nicaragua = 0x13;

        /// <summary>SDK constant equal to "0x14"</summary>
        public const short Sublang_Spanish_Puerto_Rico = 0x14;

        /// <summary>SDK constant equal to "0x15"</summary>
        public const short Sublang_Spanish_Us = 0x15;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Swahili_Kenya = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Swedish = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Swedish_Finland = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Syriac_Syria = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Tajik_Tajikistan = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Tamazight_Algeria_Latin = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Tamil_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Tatar_Russia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Telugu_India = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Thai_Thailand = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Tibetan_Prc = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Tigrigna_Eritrea = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Tswana_South_Africa = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Turkish_Turkey = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Turkmen_Turkmenistan = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Uighur_Prc = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Ukrainian_Ukraine = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Upper_Sorbian_Germany = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Urdu_Pakistan = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Urdu_India = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Uzbek_Latin = 0x01;

        /// <summary>SDK constant equal to "0x02"</summary>
        public const short Sublang_Uzbek_Cyrillic = 0x02;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Vietnamese_Vietnam = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Welsh_United_Kingdom = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Wolof_Senegal = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Xhosh_South_Africa = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Yakut_Russia = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Yi_Prc = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Yoruba_Nigeria = 0x01;

        /// <summary>SDK constant equal to "0x01"</summary>
        public const short Sublang_Zulu_South_Africa = 0x01;

        /// <summary>SDK constant equal to "0x000"</summary>
        public const short Sort_Default = 0x0000;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sort_Invariant_Math = 0x1;

        /// <summary>SDK constant equal to "0x0"</summary>
        public const short Sort_Japanese_Xjis = 0x0;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sort_Japanese_Unicode = 0x1;

        /// <summary>SDK constant equal to "0x4"</summary>
        public const short Sort_Japanese_RadicalStroke = 0x4;

        /// <summary>SDK constant equal to "0x0"</summary>
        public const short Sort_Chinese_Big5 = 0x0;

        /// <summary>SDK constant equal to "0x0"</summary>
        public const short Sort_Chinese_Prcp = 0x0;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sort_Chinese_Unicode = 0x1;

        /// <summary>SDK constant equal to "0x2"</summary>
        public const short Sort_Chinese_Prc = 0x2;

        /// <summary>SDK constant equal to "0x3"</summary>
        public const short Sort_Chinese_Bopomofo = 0x3;

        /// <summary>SDK constant equal to "0x0"</summary>
        public const short Sort_Korean_Ksc = 0x0;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sort_Korean_Unicode = 0x1;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sort_German_Phone_Book = 0x1;

        /// <summary>SDK constant equal to "0x0"</summary>
        public const short Sort_Hungarian_Default = 0x0;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sort_Hungarian_Technical = 0x1;

        /// <summary>SDK constant equal to "0x0"</summary>
        public const short Sort_Georgian_Traditional = 0x0;

        /// <summary>SDK constant equal to "0x1"</summary>
        public const short Sort_Georgian_Modern = 0x1;

        /// <summary>SDK constant equal to "0x0800"</summary>
        public const short Lang_System_Default = 0x0800;

        /// <summary>SDK constant equal to "0x0400"</summary>
        public const short Lang_User_Default = 0x0400;

        /// <summary>SDK constant equal to "0x0800"</summary>
        public const short Locale_System_Default = 0x0800;

        /// <summary>SDK constant equal to "0x0400"</summary>
        public const short Locale_User_Default = 0x0400;

        /// <summary>SDK constant equal to "0x0000"</summary>
        public const short Locale_Neutral = 0;

        /// <summary>SDK constant equal to "0x7F"</summary>
        public const short Locale_Invariant = 0x7F;

        /// <summary>SDK constant equal to "0x0c00"</summary>
        public const short Locale_Custom_Default = 0x0C00;

        /// <summary>SDK constant equal to "0x1000"</summary>
        public const short Locale_Custom_Unspecified = 0x1000;

        /// <summary>SDK constant equal to "0x1400"</summary>
        public const short Locale_Custom_UI_Default = 0x1400;
            
        /// <summary>Managed wrapper function for unmanaged type "MAKELANGID".</summary>
        public static int MakeLangId(short usPrimaryLanguage, short usSubLanguage)
        {
            // The sublanguage goes above bit 10 and the primary language fills the low 10 bits,
            // e.g. English 0x09 with US 0x01 gives 0x0409 (1033). The ushort casts keep a negative
            // short from sign-extending into the upper bits. The primary is not masked, so a value
            // wider than 10 bits overlaps the sublanguage field.
            return (int)(((ushort)(usSubLanguage) << 10) | (ushort)(usPrimaryLanguage));
        }
        /// <summary>Managed wrapper function for unmanaged type "MAKELCID".</summary>
        public static int MakeLcid(short wLanguageId, short wSortId)
        {
            // The sort ID goes in the upper 16 bits and the language ID in the lower 16, e.g.
            // 0x0409 with sort 0 gives 0x00000409. A sort ID of 0x8000 or more sets the sign bit
            // of the resulting int.
            return (int)(((ushort)(wSortId) << 16) | (ushort)(wLanguageId));
        }

        /// <summary>Managed wrapper function for unmanaged type "LANGIDFROMLCID".</summary>
        public static int LangIdFromLcid(short lcid)
        {
            // The parameter is already only 16 bits wide, so this just reinterprets it as
            // unsigned, giving 0 to 65535; for example, -1 becomes 65535.
            return (int)(ushort)(lcid);
        }
    }
}
