using System;
using System.Collections.Generic;
using System.Text;

namespace VFDWindowPRG_01 {
    /// <summary>
    /// Font size of the GU-3000 (FONT_SIZE)
    /// </summary>
    public enum fontSize {
        fontSize6X8 = 1,
        fontSize8X16 = 2,
        fontSize12X24 = 3,
        fontSize16X32 = 4
    }
    /// <summary>
    /// International font set (INTER_CHAR_SET)
    /// </summary>
    public enum language {
        US_English = 0,
        FRA = 1,
        DEU = 2,
        DNK1 = 4,
        SWE = 5,
        ITA = 6,
        ESP1 = 7,
        JPN = 8,
        NORWAY = 9,
        DNK2 = 10,
        ESP2 = 11,
        LATINAMERICA = 12,
        KOR = 13
    }
    /// <summary>
    /// 2-byte character mode (TWO_BYTE_CHAR_MODE)
    /// </summary>
    public enum byteCharacterMode {
        disable = 0,
        enable = 1
    }
    /// <summary>
    /// Character code table (CHARACTER_TABLE_TYPE)
    /// </summary>
    public enum characterTableType {
        Normal = 0, // PC437
        RAM = 5     // PC865 (Nordic)
    }
    /// <summary>
    /// 2-byte character type (TWO_BYTE_CHAR_TYPE)
    /// </summary>
    public enum byteCharacterType {
        Normal = 0, // Japanese
        KOR = 1,    // Korean
        CHN1 = 2,   // Simplified Chinese
        CHN2 = 3    // Traditional Chinese
    }

    /// <summary>
    /// Builds the command bytes of the GU-3000 series VFD module
    /// </summary>
    public class GU3000 {
        // Codes which the international font sets replace
        private static readonly byte[] INTER_CHAR_CODES = { 0x23, 0x24, 0x40, 0x5B, 0x5C, 0x5D, 0x5E, 0x60, 0x7B, 0x7C, 0x7D, 0x7E };

        private List<byte> _data = new List<byte>();
        private byte _scrollSpeed;

        public int DispXDots { get; set; }
        public int DispYDots { get; set; }

        #region Data
        /// <summary>
        /// return the queued transmit data
        /// </summary>
        public byte[] RET_DATA() {
            return _data.ToArray();
        }
        /// <summary>
        /// clear the queued transmit data
        /// </summary>
        public void CLEAR_DATA() {
            _data.Clear();
        }
        /// <summary>
        /// queue text data
        /// </summary>
        public void SET_DATA(byte[] data) {
            _data.AddRange(data);
        }
        /// <summary>
        /// queue a command with 16-bit parameters, low byte first
        /// </summary>
        private void addWords(params uint[] words) {
            foreach (uint w in words) {
                _data.Add((byte)(w & 0xFF));
                _data.Add((byte)((w >> 8) & 0xFF));
            }
        }
        #endregion

        #region Commands
        public void INIT_DISP() {
            _data.AddRange(new byte[] { 0x1B, 0x40 });
        }
        public void DISPLAY_CLEAR() {
            _data.Add(0x0C);
        }
        public void CURSOR_SET(uint x, uint y) {
            _data.AddRange(new byte[] { 0x1F, 0x24 });
            addWords(x, y);
        }
        public void CURRENT_WINDOW(byte a) {
            _data.AddRange(new byte[] { 0x1F, 0x28, 0x77, 0x01, a });
        }
        /// <summary>
        /// user window define (b = 1) or cancel (b = 0); x, w in dots, y, h in rows
        /// </summary>
        public void WINDOW_DEF_CANCEL(byte a, byte b, uint x, uint y, uint w, uint h) {
            _data.AddRange(new byte[] { 0x1F, 0x28, 0x77, 0x02, a, b });
            addWords(x, y, w, h);
        }
        public void FONT_SIZE(byte m) {
            _data.AddRange(new byte[] { 0x1F, 0x28, 0x67, 0x01, m });
        }
        public void INTER_CHAR_SET(byte n) {
            _data.AddRange(new byte[] { 0x1B, 0x52, n });
        }
        public void CHARACTER_TABLE_TYPE(byte n) {
            _data.AddRange(new byte[] { 0x1B, 0x74, n });
        }
        public void TWO_BYTE_CHAR_MODE(byte n) {
            _data.AddRange(new byte[] { 0x1F, 0x28, 0x67, 0x02, n });
        }
        public void TWO_BYTE_CHAR_TYPE(byte n) {
            _data.AddRange(new byte[] { 0x1F, 0x28, 0x67, 0x0F, n });
        }
        public void OVER_WRITE_MODE() {
            _data.AddRange(new byte[] { 0x1F, 0x01 });
        }
        public void VER_SCROLL_MODE() {
            _data.AddRange(new byte[] { 0x1F, 0x02 });
        }
        public void HOR_SCROLL_MODE() {
            _data.AddRange(new byte[] { 0x1F, 0x03 });
        }
        public void HOR_SCROLL_SEPEED(byte n) {
            _scrollSpeed = n;
            _data.AddRange(new byte[] { 0x1F, 0x73, n });
        }
        /// <summary>
        /// screen scroll: one dot column a step across the display width, at the last scroll speed
        /// </summary>
        public void HOR_SCROLL_MODE_ON() {
            _data.AddRange(new byte[] { 0x1F, 0x28, 0x61, 0x10 });
            addWords((uint)(DispYDots / 8), (uint)DispXDots);
            _data.Add(_scrollSpeed);
        }
        /// <summary>
        /// real-time bit image display: x dots wide, y rows high
        /// </summary>
        public void REALTIME_IMAGE_DISP(uint x, uint y, byte[] data) {
            _data.AddRange(new byte[] { 0x1F, 0x28, 0x66, 0x11 });
            addWords(x, y);
            _data.Add(0x01);
            for (int i = 0; i < x * y; i++) {
                _data.Add(data[i]);
            }
        }
        #endregion

        #region Text Converters
        /// <summary>
        /// Convert text to the standard character table (PC437)
        /// </summary>
        public byte[] ConvertStrToByte(string msg) {
            return Encoding.GetEncoding(437).GetBytes(msg);
        }
        /// <summary>
        /// Convert text with an international font set: its characters go to the codes the set holds them at
        /// </summary>
        /// <param name="msg">inputting text</param>
        /// <param name="interChars">the set's characters at INTER_CHAR_CODES</param>
        private byte[] convertInterChar(string msg, string interChars) {
            List<byte> ret = new List<byte>();
            foreach (char c in msg) {
                int index = interChars.IndexOf(c);
                if (index >= 0) {
                    ret.Add(INTER_CHAR_CODES[index]);
                }
                else {
                    ret.AddRange(ConvertStrToByte(c.ToString()));
                }
            }
            return ret.ToArray();
        }
        public byte[] ConvertStrToFRAByte(string msg) {
            return convertInterChar(msg, "#$à°ç§^`éùè¨");
        }
        public byte[] ConvertStrToDEUByte(string msg) {
            return convertInterChar(msg, "#$§ÄÖÜ^`äöüß");
        }
        /// <summary>
        /// Denmark 1 and 2: Denmark 2's other characters stand in the code table too
        /// </summary>
        public byte[] ConvertStrToDNKByte(string msg) {
            return convertInterChar(msg, "#$@ÆØÅ^`æøå~");
        }
        public byte[] ConvertStrToSWEByte(string msg) {
            return convertInterChar(msg, "#¤ÉÄÖÅÜéäöåü");
        }
        public byte[] ConvertStrToITAByte(string msg) {
            return convertInterChar(msg, "#$@°\\é^ùàòèì");
        }
        /// <summary>
        /// Spain 1, Spain 2 and Latin America: the other sets' accented characters stand in the code table too
        /// </summary>
        public byte[] ConvertStrToESPByte(string msg) {
            return convertInterChar(msg, "₧$@¡Ñ¿^`¨ñ}~");
        }
        public byte[] ConvertStrToNORByte(string msg) {
            return convertInterChar(msg, "#¤ÉÆØÅÜéæøåü");
        }
        public byte[] ConvertStrToJPNByte(string msg) {
            return Encoding.GetEncoding(932).GetBytes(msg); // Shift-JIS
        }
        public byte[] ConvertStrToKORByte(string msg) {
            return Encoding.GetEncoding(949).GetBytes(msg); // KS C 5601
        }
        public byte[] ConvertStrToCHN1Byte(string msg) {
            return Encoding.GetEncoding(936).GetBytes(msg); // GB2312
        }
        public byte[] ConvertStrToCHN2Byte(string msg) {
            return Encoding.GetEncoding(950).GetBytes(msg); // Big5
        }
        #endregion
    }
}
