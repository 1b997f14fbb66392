/*
 * Holds a signed fixed-point decimal of up to 20 digits, packed two digits per byte into a 10-byte
 * array, together with a count of how many of the low digits lie after the decimal point.
 * Positions run from 1, the low nibble of the last byte, up to 20, the high nibble of byte 0. That
 * high nibble also carries the sign: all four bits set marks a negative value. Values come in
 * through the int and string constructors (SetInt and fromFormatedString), change through Add, the
 * shifts and direct digit or bit writes, and go out through the ToString variants, which all read
 * single digits with GetDigitData. Arithmetic and shifts work on the raw array through the b_
 * helpers, which read and strip the sign nibble, work on magnitudes and then set the sign again.
 * Every call changes the shared array and DotPoint in place, and the chaining methods return the
 * same object.
 */
using System;
using System.Linq;
using System.Text;

namespace JalleTec.Tools
{
    //--------------------------------------------------------------------------
    // エリア内２進化10進文字列を操作するクラス
    //--------------------------------------------------------------------------
    class EBCD
    {
        /// <summary>
        /// Single-bit masks within a nibble. The bit methods take one of these as their Bit
        /// argument, start from the lowest bit of the nibble for the position, and shift it by 1, 2
        /// or 3 for BIT1, BIT2 or BIT3.
        /// </summary>
        public const int BIT0 = 0x01;                                    // ビット演算
        public const int BIT1 = 0x02;                                    // ビット演算
        public const int BIT2 = 0x04;                                    // ビット演算
        public const int BIT3 = 0x08;                                    // ビット演算
        /// <summary>
        /// Each DigitN holds the number N. The arithmetic uses Digit10 as the decimal base and
        /// Digit15 as the low-nibble mask 0x0F.
        /// </summary>
        public const int Digit1 = 1;                                     // ビット演算
        public const int Digit2 = 2;                                     // ビット演算
        public const int Digit3 = 3;                                     // ビット演算
        public const int Digit4 = 4;                                     // ビット演算
        public const int Digit5 = 5;                                     // ビット演算
        public const int Digit6 = 6;                                     // ビット演算
        public const int Digit7 = 7;                                     // ビット演算
        public const int Digit8 = 8;                                     // ビット演算
        public const int Digit9 = 9;                                     // ビット演算
        public const int Digit10 = 10;                                   // ビット演算
        public const int Digit11 = 11;                                   // ビット演算
        public const int Digit12 = 12;                                   // ビット演算
        public const int Digit13 = 13;                                   // ビット演算
        public const int Digit14 = 14;                                   // ビット演算
        public const int Digit15 = 15;                                   // ビット演算
        public const int Digit16 = 16;                                   // ビット演算
        public const int Digit17 = 17;                                   // ビット演算
        public const int Digit18 = 18;                                   // ビット演算
        public const int Digit19 = 19;                                   // ビット演算
        public const int Digit20 = 20;                                   // ビット演算

        /// <summary>
        /// Number of low positions that lie after the decimal point: 1234 stored with DotPoint 2
        /// reads as 12.34. Setting it never moves the stored digits; it only changes how they are
        /// read and printed.
        /// </summary>
        private int DotPoint;                                           // 小数点位置
        /// <summary>
        /// Holds the digit count 20, not a byte count. Code that needs the array length uses
        /// AreaBytes / 2, and position p maps to byte (AreaBytes - p) / 2.
        /// </summary>
        private int AreaBytes = 20;                                     // エリアの桁数
        /// <summary>
        /// Byte 0 is the most significant byte and byte 9 the least. Each byte holds an even
        /// position in its high nibble and the odd position just below it in its low nibble; byte
        /// 9, for example, holds positions 2 and 1.
        /// </summary>
        private byte[] EBCDArea = new byte[10];                         // 1 バイトに 2 桁の数値 10 byte の計 20 桁

        //--- Mics ---
        private readonly byte MINUS = 0xF0;                                    // ビット演算定数 上位 4 ビット
        /// <summary>
        /// MINUS marks a negative value when all four high bits of byte 0 are set, and PLUS is the
        /// mask that clears that sign nibble. Both also serve as the negative and positive results
        /// of b_sign_exe and b_cmp_exe.
        /// </summary>
        private readonly byte PLUS = 0x0F;                                     // ビット演算定数 下位 4 ビット

        //==========================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //==========================================================================
        public EBCD()
        {
            // Zeroes all 10 bytes, so the value starts as +0 with no decimals.
            b_clear_exe(EBCDArea, AreaBytes / 2);
            DotPoint = 0;
        }
        //==========================================================================
        /// <summary>
        /// 引数付コンストラクタ。int データから２進化１０進変換
        /// </summary>
        /// <param name="Value">EBCD へ格納する int データ</param>
        //==========================================================================
        public EBCD(int Value)
        {
            b_clear_exe(EBCDArea, AreaBytes / 2);
            // SetInt runs before DotPoint is assigned, while DotPoint still holds its default of
            // 0, so the integer is stored without a decimal shift.
            SetInt(Value);
            DotPoint = 0;
        }
        //==========================================================================
        /// <summary>
        /// 引数付コンストラクタ。文字列データから２進化１０進変換
        /// </summary>
        /// <param name="Value">EBCD へ格納する文字列データ</param>
        //==========================================================================
        public EBCD(string Value)
        {
            // Non-ASCII characters become '?' under Encoding.ASCII and are then skipped as
            // non-digits. fromFormatedString also sets DotPoint.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(Value);
            fromFormatedString(bytes);
        }

        //==========================================================================
        /// <summary>
        /// 小数点位置を取得する
        /// </summary>
        /// <returns>小数点位置</returns>
        //==========================================================================
        public int GetDpCt()
        {
            // Returns the stored count exactly as set, without trimming trailing fractional zeros.
            return DotPoint;
        }
        //==========================================================================
        /// <summary>
        /// 小数点位置をセットする
        /// </summary>
        /// <param name="dp">小数点位置</param>
        //==========================================================================
        public void SetDpCt(int dp)
        {
            // Only the count changes and the digits stay where they are, so setting 2 on a stored
            // 1234 makes it read as 12.34.
            DotPoint = dp;
        }
        //==========================================================================
        /// <summary>
        /// 文字列に変換して返す
        /// </summary>
        /// <returns>２進化１０進配列を文字列化したもの</returns>
        //==========================================================================
        public override string ToString()
        {
            // Builds the shortest form of the value. GetIntDigit bounds the integer digits so
            // leading zeros are skipped, a single 0 appears when the integer part is empty, and
            // GetDecimalDigit drops trailing fractional zeros. Digits 1250 with DotPoint 2 give
            // "12.5", and a 7 at position 1 with DotPoint 2 gives "0.07".
            StringBuilder tmp_Data = new StringBuilder();                   // 文字列保持用
            int sign;                                                       // 小数部桁数
            int intDC;                                                      // 整数桁数

            // sign is first the stored decimal count (DotPoint). For a negative value GetIntDigit
            // includes one extra position for the '-', which is taken off below.
            sign = DotPoint;
            intDC = GetIntDigit();
            //--- '-' のチェック ---
            if ((EBCDArea[0] & MINUS) == MINUS)
            {
                tmp_Data.Append('-');
                intDC--;
            }
            //--- 整数が０の時は小数点の対応で桁を１位置広げる ---
            if (intDC == 0)
            {
                // With intDC at 1, the loop below prints position DotPoint + 1, which is 0 here,
                // giving the leading 0 of "0.x".
                intDC++;
            }
            // Offsets the integer count by the decimals so the loop walks from the highest
            // significant integer position down to DotPoint + 1.
            intDC += sign;
            //--- 整数部の変換 ---
            for (; intDC > sign; intDC--)
            {
                tmp_Data.Append(this.GetDigitData(intDC, 1));
            }
            //--- 小数点の処理 ---
            if ((sign = GetDecimalDigit()) > 0)
            {
                tmp_Data.Append('.');
                //------ 小数部の変換 ------
                for (int i = DotPoint; i > DotPoint - sign; i--)
                {
                    tmp_Data.Append(this.GetDigitData(i, 1));
                }
            }
            return tmp_Data.ToString();
        }
        //==========================================================================
        /// <summary>
        /// 文字列に変換して返す。整数部は、引数で指定した桁数で出力
        /// </summary>
        /// <returns>２進化１０進配列を文字列化したもの、引数で指定した長さの文字列</returns>
        //==========================================================================
        public string ToString(int val)
        {
            // Looks at val integer positions, or val - 1 when DotPoint is above 0, from the top
            // down. Leading zeros are suppressed but the units digit is kept, and the fraction is
            // then trimmed as in ToString(). The output is not padded: digits 1250 with DotPoint 2
            // and val 5 give "12.5".
            StringBuilder tmp_Data = new StringBuilder();                   // 文字列保持用
            int i;                                                          // 汎用カウンタ? 
            int sign;                                                       // 小数部桁数
            int intDC;                                                      // 整数桁数
            bool leftFlg = false;                                           // 整数左詰めフラグ
            int num;                                                        // 数値格納用

            sign = DotPoint;
            intDC = val;
            //--- 小数点があったら桁を一つ減らす---
            if (DotPoint > 0)
            {
                intDC--;
            }
            //--- '-' のチェック ---
            if ((EBCDArea[0] & MINUS) == MINUS)
            {
                // Unlike ToString(), writing the '-' does not reduce the number of positions
                // examined.
                tmp_Data.Append('-');
            }
            //--- 整数が０の時は小数点の対応で桁を１位置広げる ---
            if (intDC == 0)
            {
                // Reached only for val 0, or for val 1 with decimals; one integer position is
                // still examined.
                intDC++;
            }
            intDC += sign;
            //--- 整数部の変換　左側の 0 を詰める ---
            for (i = intDC; i > sign; i--)
            {
                num = this.GetDigitData(i, 1);
                // Leading zeros are skipped until the first non-zero digit. Position sign + 1 is
                // the units digit and is always printed, so 0.5 comes out as "0.5" and not ".5".
                if (num != 0 || i <= sign + 1 || leftFlg == true)
                {
                    tmp_Data.Append(num);
                    leftFlg = true;
                }
            }
            //--- 小数点の処理 ---
            if ((sign = GetDecimalDigit()) > 0)
            {
                tmp_Data.Append('.');
                //------ 小数部の変換 ------
                for (i = DotPoint; i > DotPoint - sign; i--)
                {
                    tmp_Data.Append(this.GetDigitData(i, 1));
                }
            }
            return tmp_Data.ToString();
        }
        //==========================================================================
        /// <summary>
        /// 文字列に変換して返す。整数、小数部は、引数で指定した桁数で出力
        /// </summary>
        /// <param name="val">整数部桁数</param>
        /// <returns>２進化１０進配列を文字列化したもの。引数で指定した桁の文字列</returns>
        //==========================================================================
        public string toString(int val)
        {
            // Fixed-width form: val is the whole output length, counting any '-' and '.'. Integer
            // positions are printed with their leading zeros, and all DotPoint fractional digits
            // are kept. Digits 1250 with DotPoint 2 and val 7 give "0012.50"; the same value when
            // negative gives "-012.50".
            StringBuilder tmp_Data = new StringBuilder();                   // 文字列保持用
            int num;                                                        // 数値格納用
            int i;                                                          // 汎用カウンタ?
            int dpLen;                                                      // 小数部の位置
            int intLen;                                                     // 整数部桁数

            dpLen = DotPoint;
            intLen = val;
            if ((DotPoint) > 0)
            {
                intLen--;
            }
            //--- '-' のチェック ---
            if ((EBCDArea[0] & MINUS) == MINUS)
            {
                tmp_Data.Append('-');
                intLen--;
            }
            //--- 整数部の変換 ---
            for (i = intLen; i > dpLen; i--)
            {
                num = this.GetDigitData(i, 1);
                tmp_Data.Append(num);
            }
            //--- 小数点の処理 ---
            if (dpLen > 0)
            {
                tmp_Data.Append('.');
                //------ 小数部の変換 ------
                for (; dpLen > 0; dpLen--)
                {
                    tmp_Data.Append(this.GetDigitData(dpLen, 1));
                }
            }
            return tmp_Data.ToString();
        }
        //==========================================================================
        /// <summary>
        /// 新たな小数点の位置、不要桁を除いた文字列に変換して返す
        /// 文字列の最初は空白とマイナスが出力されている
        /// </summary>
        /// <param name="NewDp">新たな小数点の位置</param>
        /// <param name="DoExtend">整数部１０桁の時はTrue, 9 桁以下の時はFalse</param>
        /// <returns>２進化１０進配列を文字列化したもの</returns>
        //==========================================================================
        public string toFormatedDpString(int NewDp, bool DoExtend)
        {
            // Uses the stored DotPoint when it is above 0 and NewDp only otherwise. NewDp moves no
            // digit; it only places the point, so a stored 1234 with DotPoint 0 and NewDp 2 prints
            // "12.34". The integer part is zero-suppressed but keeps its units digit, and every
            // decimal place is printed without trimming.
            StringBuilder tmp_Str = new StringBuilder(40);                      // 文字列保持用
            int dotPoint;                                                       // 小数点位置
            int tmpSubscript;                                                   // 汎用添え字
            int num;                                                            // 数値格納用
            bool leftFlg = false;                                               // 整数左詰めフラグ

            dotPoint = NewDp;
            if (this.DotPoint > 0)
            {
                dotPoint = this.DotPoint;
            }
            // The scan starts at position 20 minus the decimal count, so with 2 decimals it covers
            // positions 18 down to 3.
            tmpSubscript = AreaBytes - dotPoint;
            //--- 符号分、文字列長を一つ長くする ---
            if (DoExtend == true)                                           // 常に整数１０桁時
            {
                // DoExtend puts two spaces ahead of any '-' and any digits.
                tmp_Str.Append(' ');
                tmp_Str.Append(' ');
            }
            //--- '-' のチェック ---
            if ((EBCDArea[0] & MINUS) == MINUS)
            {
                // A negative value gets its '-' ahead of the digits, and its scan starts one
                // position lower.
                tmp_Str.Append('-');
                tmpSubscript--;
            }
            //--- 整数部の変換　左側の 0 を詰める ---
            for (; tmpSubscript > dotPoint; tmpSubscript--)
            {
                num = GetDigitData(tmpSubscript, 1);
                if (num != 0 || tmpSubscript <= dotPoint + 1 || leftFlg == true)
                {
                    tmp_Str.Append(num);
                    leftFlg = true;
                }
            }
            //--- 小数部の変換 ---
            if (dotPoint > 0)
            {
                // leftFlg is still false only when the integer loop never ran, which happens once
                // the decimal count is 10 or more. A '0' is then written so the text does not
                // begin with '.'.
                if (leftFlg == false)
                {
                    tmp_Str.Append('0');
                }
                tmp_Str.Append('.');
                for (; dotPoint > 0; dotPoint--)
                {
                    tmp_Str.Append(GetDigitData(dotPoint, 1));
                }
            }
            return tmp_Str.ToString();
        }
        //==========================================================================
        /// <summary>
        /// 小数点位置を取得する
        /// </summary>
        /// <returns>小数点位置</returns>
        //==========================================================================
        public int GetDecimalDigit()
        {
            // Counts the fractional digits that remain after trailing zeros are removed. It scans
            // up from position 1 and returns DotPoint minus the zeros it passed. With DotPoint 3
            // and fraction .120, position 1 is 0 and position 2 is 2, so the result is 3 - 1 = 2.
            // An all-zero fraction, or DotPoint 0, gives 0.
            for (int i = 1; i <= DotPoint; i++)
            {
                if (GetDigitData(i, 1) != 0)
                {
                    return DotPoint - (i - 1);
                }
            }
            return 0;
        }
        //==========================================================================
        /// <summary>
        /// 指定位置の内容が指定数値かどうか判定。※ Bit 演算
        /// </summary>
        /// <param name="Digit">取得位置</param>
        /// <param name="Value">取得する文字列</param>
        /// <returns>true false</returns>
        //==========================================================================
        public bool IsDigitData(int Digit, int Value)
        {
            // Compares the single nibble at Digit, so a Value outside 0 to 15 can never match.
            if (GetDigitData(Digit, 1) == Value)
            {
                return true;
            }
            return false;
        }
        //==========================================================================
        /// <summary>
        /// 指定桁(半バイト)のビットをON／OFFする。※ Bit 演算
        /// </summary>
        /// <param name="IsSet">ON:true, OFF:false </param>
        /// <param name="Digit">桁位置</param>
        //==========================================================================
        public void ChangeDigitData(bool IsSet, int Digit)
        {
            // Writes the whole nibble at Digit as 1 or 0, not a single bit, so whatever digit was
            // stored there is replaced.
            if (IsSet == true)
            {
                SetDigitData(Digit, 1, 1);
            }
            else
            {
                SetDigitData(Digit, 1, 0);
            }
            return;
        }
        //==========================================================================
        /// <summary>
        /// 指定位置から指定半バイト幅の内容に対する int 値を返す。※ Bit 演算
        /// </summary>
        /// <param name="Digit">搾取開始位置</param>
        /// <param name="Width">取得桁幅</param>
        /// <returns>指定位置から指定半バイト幅の内容に対する int 値／エラー時は 0</returns>
        //==========================================================================
        public int GetDigitData(int Digit, int Width)
        {
            // Reads Width digits that end at position Digit and combines them most significant
            // first. Digit is first moved to the top of the span, then each pass steps down one
            // position. GetDigitData(1, 2) starts at position 2, the high nibble of byte 9, then
            // reads position 1 in its low nibble, giving d2 * 10 + d1.
            Digit += Width - 1;                                                     // 左上位置から下への順で Ebcd を設定している
            // Positions 20 and 19 map to byte 0 and positions 2 and 1 to byte 9. The span must
            // stay within 1 to 20, since the index is not range-checked here.
            int idx = (AreaBytes - Digit) / 2;
            bool hi = false;                                                        // マスク位置指定用ビット
            int wk = 0;                                                             // 戻り値格納用

            //--- マスク及び配列添え字位置の初期化 ---
            if (Digit % 2 > 0)
            {
                hi = true;
            }

            //--- 指定取得幅数ループを作り、桁数分の取得 ---
            for (int i = 0; i < Width; i++)
            {
                // A span wider than 9 digits may not fit in an int; GetLongDigitData does the same
                // walk with a long.
                wk *= 10;
                if (hi == true)
                {
                    wk += (EBCDArea[idx] & Digit15);                                 // Ebcd の下半分 
                    hi = false;
                    idx += 1;                                                        // 次の配列要素を補足する為のカウントアップ
                }
                else
                {
                    wk += (EBCDArea[idx] & 0xF0) >> 4 & Digit15;
                    hi = true;
                }
            }
            return wk;
        }
        //==========================================================================
        /// <summary>
        /// 指定位置から指定半バイト幅の内容に対する int 値を返す。※ Bit 演算
        /// </summary>
        /// <param name="Digit">搾取開始位置</param>
        /// <param name="Width">取得桁幅</param>
        /// <returns>指定位置から指定半バイト幅の内容に対する long 値／エラー時は 0</returns>
        //==========================================================================
        public long GetLongDigitData(int Digit, int Width)
        {
            // Same walk as GetDigitData but accumulated in a long, so spans of up to 18 digits
            // always fit.
            Digit += Width - 1;                                                     // 左上位置から下への順で Ebcd を設定している
            int idx = (AreaBytes - Digit) / 2;
            bool hi = false;                                                        // マスク位置指定用ビット
            long wk = 0;                                                            // 戻り値格納用

            //--- マスク及び配列添え字位置の初期化 ---
            if (Digit % 2 > 0)
            {
                hi = true;
            }

            //--- 指定取得幅数ループを作り、桁数分の取得 ---
            for (int i = 0; i < Width; i++)
            {
                wk *= 10;
                if (hi == true)
                {
                    wk += (EBCDArea[idx] & Digit15);								// Ebcd の下半分 
                    hi = false;
                    idx += 1;														// 次の配列要素を補足する為のカウントアップ
                }
                else
                {
                    wk += (EBCDArea[idx] & 0xF0) >> 4 & Digit15;
                    hi = true;
                }
            }
            return wk;
        }
        //==========================================================================
        /// <summary>
        /// 指定位置から指定半バイト幅にｗｋｖｌを格納する。※ Bit 演算
        /// </summary>
        /// <param name="Digit">格納開始位置</param>
        /// <param name="Width">格納桁幅</param>
        /// <param name="Value">格納数値</param>
        /// <returns>成功 格納数値／失敗 0</returns>
        //==========================================================================
        public int SetDigitData(int Digit, int Width, int Value)
        {
            // Writes the low Width decimal digits of Value, with the least significant at position
            // Digit and the others at the positions above it. Value is first reduced modulo
            // 10^Width, so SetDigitData(3, 2, 147) stores 7 at position 3 and 4 at position 4. The
            // return value is the original Value, not the part written.
            int idx = (AreaBytes - Digit) / 2;
            bool hi = false;                                                // マスク位置指定用ビット
            int tmp = Value;                                                // 値の退避を行っている
            byte wk;
            int max_Val = 1;                                                // 格納桁数に対する最大値格納用
            //--- Width(桁数)最大値を取得 ---
            for (int j = 0; j < Width; j++)
            {
                // Builds 10^Width, for example 100 for Width 2.
                max_Val *= Digit10;
            }

            //--- 配列添字と格納桁幅のチェック ---
            if (idx < 0 || idx > AreaBytes / 2)
            {
                return 0;
            }
            Value %= max_Val;
            //--- マスク及び配列添え字位置の初期化 ---
            if (Digit % 2 > 0)
            {
                // Writing moves upward: an odd position's low nibble is filled first, then the
                // even position above it in the same byte's high nibble. After that, the index
                // moves to the more significant byte.
                hi = true;
            }

            //--- 指定取得幅数ループを作り、桁数分の取得 ---
            for (int j = 0; j < Width; j++)
            {
                if (hi == true)
                {
                    wk = (byte)(Value % Digit10);                            // Ebcd 下半分へ格納する値を取得
                    // Masking keeps the other half of the byte, so the neighbouring digit is
                    // preserved.
                    EBCDArea[idx] &= 0xF0;                                   // Ebcd の下半分 
                    EBCDArea[idx] |= wk;                                     // Ebcd へ格納
                    hi = false;
                }
                else
                {
                    wk = (byte)(Value % Digit10 << 4 & 0xF0);                // Ebcd 上半分へ格納する値を取得
                    EBCDArea[idx] &= Digit15;                                // Ebcd の上半分 
                    EBCDArea[idx] |= wk;                                     // Ebcd へ格納
                    hi = true;
                    idx -= 1;                                                // 次の配列要素を補足する為のカウントダウン
                }
                // Drops the digit just written so the next pass stores the next higher one.
                Value /= Digit10;
            }
            return tmp;
        }
        //==========================================================================
        /// <summary>
        /// 整数部桁数取得
        /// </summary>
        /// <returns>int 戻り値／有効桁数</returns>
        //==========================================================================
        public int GetIntDigit()
        {
            // Returns how many integer digits the value has, counted from the highest non-zero
            // integer position down to DotPoint + 1. A negative value gets one more, to leave room
            // for '-'. Digits 1250 with DotPoint 2 have their first non-zero digit at position 4,
            // giving 4 - 2 = 2. An integer part of zero gives 0, or 1 when negative.
            int intDC = AreaBytes;
            bool i_flg = IsMinus();
            int ret = 0;

            if (i_flg == true)
            {
                // The sign is toggled off so the high nibble of byte 0 can be tested as a digit,
                // and it is toggled back after the scan.
                ChangeSign();
            }
            for (int i = 1; i <= AreaBytes - DotPoint; intDC--, i++)
            {
                // Position 20 shares its nibble with the sign. It counts only when that nibble
                // still reads 0xF after the sign was removed; otherwise the scan moves on to
                // position 19.
                if (intDC == AreaBytes)
                {
                    if ((((EBCDArea[0] & MINUS) == MINUS) && ((EBCDArea[0] & 0xF0) != 0)))
                    {
                        ret = intDC - DotPoint;
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
                else if (GetDigitData(intDC, 1) != 0)
                {
                    ret = intDC - DotPoint;
                    break;
                }
            }
            if (i_flg == true)
            {
                ChangeSign();
                // This extra count is the '-' position, which ToString() subtracts again.
                ret++;
            }
            return ret;
        }
        //==========================================================================
        /// <summary>
        /// マイナス判定
        /// </summary>
        /// <returns>マイナス true／それ以外 false</returns>
        public bool IsMinus()
        {
            // Negative means all four high bits of byte 0 are set; any other high nibble counts as
            // non-negative.
            return (((EBCDArea[0] & MINUS) == MINUS) == true) ? true : false;
        }
        //==========================================================================
        /// <summary>
        /// 符号反転
        /// </summary>
        /// <returns></returns>
        //==========================================================================
        public EBCD ChangeSign()
        {
            // A zero value never keeps a sign: its sign nibble is simply cleared. Otherwise the
            // high nibble of byte 0 flips between 0xF and 0, and setting it replaces any digit
            // stored at position 20.
            if (this.IsZero() == true)
            {
                EBCDArea[0] &= PLUS;
                return this;
            }
            if ((EBCDArea[0] & MINUS) == MINUS)
            {
                EBCDArea[0] &= PLUS;
            }
            else
            {
                EBCDArea[0] |= MINUS;
            }
            return this;
        }
        //==========================================================================
        /// <summary>
        /// ゼロ値判定
        /// </summary>
        /// <returns>ゼロ true／それ以外 false</returns>
        //==========================================================================
        public bool IsZero()
        {
            //--- EBCD[0] は先頭に MINUS データを保持しているので、ループで判定し直す ---
            for (int i = 0; i < AreaBytes / 2; i++)
            {
                if (i == 0)                                             // EBCD[0] の時は MINUS 部分を除外した判定を行う
                {
                    if ((EBCDArea[0] & Digit15) == Digit15)
                    {
                        return false;
                    }
                }
                else
                {
                    if (EBCDArea[i] != 0)
                    {
                        return false;
                    }
                }
            }
            // Reached only when no byte tested as non-zero. ChangeSign relies on this result to
            // drop the sign of a zero value.
            return true;
        }
        //==========================================================================
        /// <summary>
        /// フォーマット文字列から２進化１０進にデータをセット
        /// </summary>
        /// <param name="Area">フォーマット文字列配列</param>
        //==========================================================================
        public void fromFormatedString(byte[] Area)
        {
            // Parses from the last byte to the first, so the rightmost digit goes to position 1
            // and each later digit one position higher. Spaces, control bytes and any other
            // non-digit characters are skipped. "12.34" stores 1234 with DotPoint 2, and "1,234"
            // stores 1234 because the comma is ignored.
            int data;                                                           // 文字格納用
            int len = Area.Length - 1;                                          // ASC 保存されている文字列長
            int i;                                                              // カウンタ用変数
            int tmpSubscript = 1;                                               // 汎用添え字

            DotPoint = 0;
            // An empty array clears nothing, so the previous digits stay and only DotPoint is
            // reset.
            if (Area.Length != 0)
            {
                //--- EBCD エリアを null (0x00) で初期化 ---
                b_clear_exe(EBCDArea, AreaBytes / 2);
                if (Area[len] == 0)
                {
                    len--;
                }
            }
            for (i = len; i >= 0; i--)
            {
                data = Area[i];
                //--- ' ' 以外の文字列に対して実行 ---
                if (data >= ' ')
                {
                    if (data == '-')
                    {
                        // Assigning MINUS replaces all of byte 0, so digits already stored at
                        // positions 19 and 20 become 0. A '-' at the left end is read last, after
                        // every digit.
                        EBCDArea[0] = MINUS;
                        continue;
                    }
                    //--- '.' 小数点の処理 ---
                    else if (data == '.')
                    {
                        // tmpSubscript is the next free position, so tmpSubscript - 1 is the
                        // number of digits already read to the right of the point.
                        DotPoint = tmpSubscript - 1;
                        //--- 小数点位置を検出 ---
                        continue;
                    }
                    else if (data != ' ' && data >= '0' && data <= '9')
                    {
                        data -= '0';
                        // Each digit takes the next position upward.
                        SetDigitData(tmpSubscript++, 1, data);
                    }
                }
            }
        }
        //==========================================================================
        /// <summary>
        /// 指定桁のビットを操作する
        /// </summary>
        /// <param name="IsSet">true 指定ビットを Set／IsSet false 指定ビットを Re-Set</param>
        /// <param name="Digit">桁位置</param>
        /// <param name="Bit">ビット位置</param>
        //==========================================================================
        public void ChangeBitData(bool IsSet, int Digit, int Bit)
        {
            // Passes the same Digit and Bit to SetBitData or ResetBitData.
            if (IsSet == true)
            {
                SetBitData(Digit, Bit);
            }
            else
            {
                ResetBitData(Digit, Bit);
            }
            return;
        }
        //==========================================================================
        /// <summary>
        /// 指定位置のビットが ON 状態か判定する
        /// </summary>
        /// <param name="Digit">対象桁位置</param>
        /// <param name="Bit">対象ビット位置</param>
        /// <returns>ON：true, OFF：false </returns>
        //==========================================================================
        public bool GetBitData(int Digit, int Bit)
        {
            // Bit is a mask constant, not a bit number. The base mask is 0x10 for an even
            // position, in the high nibble, or 0x01 for an odd one, and BIT1, BIT2 and BIT3 shift
            // it by 1, 2 or 3. BIT0 or any other value keeps the base mask. Digit 2 with BIT3
            // tests 0x80 of byte 9.
            int idx = (AreaBytes - Digit) / 2;
            char bit = (char)0x10;

            if (Digit % 2 > 0)
            {
                bit = (char)BIT0;
            }
            switch (Bit)
            {
                case BIT1:
                    bit <<= 1;
                    break;
                case BIT2:
                    bit <<= 2;
                    break;
                case BIT3:
                    bit <<= 3;
                    break;
            }
            if ((EBCDArea[idx] & bit) == bit)
            {
                return true;
            }
            return false;
        }
        //==========================================================================
        /// <summary>
        /// 指定位置のビットを ON 状態に変更する
        /// </summary>
        /// <param name="Digit">対象桁位置</param>
        /// <param name="Bit">対象ビット位置</param>
        //==========================================================================
        public void SetBitData(int Digit, int Bit)
        {
            // Uses the same position-to-mask mapping as GetBitData and ORs the mask in, leaving
            // the other bits alone; the nibble can end up holding a value above 9.
            int idx = (AreaBytes - Digit) / 2;
            char bit = (char)0x10;

            if (Digit % 2 > 0)
            {
                bit = (char)BIT0;
            }
            switch (Bit)
            {
                case BIT1:
                    bit <<= 1;
                    break;
                case BIT2:
                    bit <<= 2;
                    break;
                case BIT3:
                    bit <<= 3;
                    break;
            }
            EBCDArea[idx] |= (byte)bit;
        }
        //==========================================================================
        /// <summary>
        /// 指定位置のビットを OFF 状態に変更する
        /// </summary>
        /// <param name="Digit">対象桁位置</param>
        /// <param name="Bit">対象ビット位置</param>
        //==========================================================================
        public void ResetBitData(int Digit, int Bit)
        {
            int idx = (AreaBytes - Digit) / 2;
            char bit = (char)0x10;

            if (Digit % 2 > 0)
            {
                bit = (char)BIT0;
            }
            switch (Bit)
            {
                case BIT1:
                    bit <<= 1;
                    break;
                case BIT2:
                    bit <<= 2;
                    break;
                case BIT3:
                    bit <<= 3;
                    break;
            }
            // XOR with 0xFF inverts the mask, for example 0x80 becomes 0x7F, so the AND clears
            // only that bit.
            bit = (char)(bit ^ 0xff);
            EBCDArea[idx] &= (byte)bit;
        }
        //==========================================================================
        /// <summary>
        /// int データから２進化１０進化する関数
        /// </summary>
        /// <param name="IntData">２進化１０進化するデータ</param>
        //==========================================================================
        public void SetInt(int IntData)
        {
            // Converts the absolute value two digits per pass, filling bytes from index 9 toward
            // 0: 1234 puts 0x34 in byte 9 and 0x12 in byte 8. It then shifts left by DotPoint
            // digits so the integer lands in the integer part; with DotPoint 2 the digits become
            // 123400, read as 1234.00. An input of 0 leaves the area all zero.
            char c;                                                     // 計算用文字格納用変数
            int idx = AreaBytes / 2 - 1;                                // 配列インデックス用変数
            bool Minus_Flg = false;                                     // マイナスかどうかの判定用変数

            b_clear_exe(EBCDArea, AreaBytes / 2);
            //--- 負数の場合はフラグをたて 絶対値に変換 ---
            if (IntData < 0)
            {
                Minus_Flg = true;
                IntData *= -1;
            }
            //--- EBCD データへコンバート ---
            while (IntData > 0)
            {
                c = (char)(IntData % Digit10);
                IntData /= Digit10;
                // The lower digit goes into the low nibble and the next digit into the high nibble
                // of the same byte. An odd digit count leaves the last high nibble at 0.
                EBCDArea[idx--] = (byte)(c | ((IntData % Digit10 << 4) & 0xF0));
                IntData /= Digit10;
            }
            //--- 小数点の余りの分を処理 ---
            b_lshiftn(EBCDArea, AreaBytes / 2, DotPoint);

            //--- 負数フラグ ON の時はビットを立てる ---
            if (Minus_Flg == true)
            {
                // The sign is set after the shift, so the shift works on a positive magnitude.
                EBCDArea[0] |= MINUS;
            }
        }
        //==========================================================================
        /// <summary>
        /// １を足す
        /// </summary>
        /// <returns>EBCD 自身のクラス</returns>
        //==========================================================================
        public EBCD Inc()
        {
            // Adds 1 at position 1, which with decimals is one unit of the last decimal place.
            Add(1);
            return this;
        }
        //==========================================================================
        /// <summary>
        /// 指定数値を加算する
        /// </summary>
        /// <param name="Val1">足す数値</param>
        /// <returns>自身のクラス</returns>
        //==========================================================================
        public EBCD Add(int Val1)
        {
            // The operand is a new EBCD whose value sits at position 1 with no decimal shift, so
            // it is added to the lowest positions whatever this object's DotPoint is. With
            // DotPoint 2, Add(5) turns 12.34 into 12.39. b_add_main may also change Val2's array,
            // which stays local to this call.
            EBCD Val2 = new EBCD(Val1);

            //--- 加算 ---
            this.EBCDArea = b_add_main(this.EBCDArea, AreaBytes / 2, Val2.EBCDArea, AreaBytes / 2);
            return this;
        }
        //==========================================================================
        /// <summary>
        /// 整数分 EBCD 配列を右シフト
        /// </summary>
        /// <param name="count">整数</param>
        /// <returns>EBCD</returns>
        //==========================================================================
        public EBCD ShiftRigth(int count)
        {
            // Moves every digit one position down per count and drops position 1 each time; the
            // sign is kept. DotPoint is not changed, so with DotPoint 0 each step divides by 10
            // and discards the remainder.
            this.EBCDArea = this.b_rshiftn(this.EBCDArea, AreaBytes / 2, count);
            return this;
        }
        //==========================================================================
        /// <summary>
        /// 整数分 EBCD 配列を左シフト
        /// </summary>
        /// <param name="count">整数</param>
        /// <returns>EBCD</returns>
        //==========================================================================
        public EBCD ShiftLeft(int count)
        {
            // Moves every digit one position up per count, with 0 entering position 1, so with
            // DotPoint 0 each step multiplies by 10. The digit at position 20 is pushed out, and
            // DotPoint is not changed.
            this.EBCDArea = this.b_lshiftn(this.EBCDArea, AreaBytes / 2, count);
            return this;
        }

        //------------------------- compute -------------------------
        //==========================================================================
        /// <summary>
        /// byte 型配列を指定バイト数分 0 クリアする
        /// </summary>
        /// <param name="data">配列</param>
        /// <param name="size">クリアするバイト数</param>
        /// <returns>クリア後の配列</returns>
        //==========================================================================
        private byte[] b_clear_exe(byte[] data, int size)
        {
            // Zeroes the first size bytes in place and returns the same array.
            for (int i = 0; i < size; i++)
            {
                data[i] = 0;
            }
            return data;
        }
        //==========================================================================
        /// <summary>
        /// byte 型配列指定された回数だけ右シフト
        /// </summary>
        /// <param name="data">配列</param>
        /// <param name="datalen">配列数</param>
        /// <param name="n">繰り返し回数</param>
        /// <returns>byte[] b_rshiftn_exe()</returns>
        //==========================================================================
        protected byte[] b_rshiftn(byte[] data, int datalen, int n)
        {
            // Applies the one-digit shift n times, changing data in place; an n of 0 or less
            // leaves it unchanged.
            while (n-- > 0)
            {
                b_rshift_exe(data, datalen);
            }
            return data;
        }
        //==========================================================================
        /// <summary>
        /// byte 型配列指定された回数だけ左シフト
        /// </summary>
        /// <param name="data">配列</param>
        /// <param name="datalen">配列数</param>
        /// <param name="n">繰り返し回数</param>
        /// <returns>byte[] b_lshiftn_exe()</returns>
        //==========================================================================
        protected byte[] b_lshiftn(byte[] data, int datalen, int n)
        {
            // Same loop as b_rshiftn but shifting toward the high positions.
            while (n-- > 0)
            {
                b_lshift_exe(data, datalen);
            }
            return data;
        }
        //==========================================================================
        /// <summary>
        /// 配列を一つ左へシフト。符号ビットは汚さない
        /// </summary>
        /// <param name="data">byte 型配列</param>
        /// <param name="datalen">配列の長さ</param>
        //==========================================================================
        protected byte[] b_lshift_exe(byte[] data, int datalen)
        {
            // b_sign_exe reports the sign and leaves the 0xF nibble in place for a non-zero
            // negative value. The loop below shifts that nibble out of byte 0 and moves position
            // 19 up into its place. For a negative value, b_rev_exe then sets the sign nibble
            // again unless the result is zero.
            int i;          // カウンタ用
            int sign;       // signed or unsigned

            //--- 符号位置の退避と下準備 ---
            sign = b_sign_exe(data, datalen);
            //--- 左シフト演算 ---
            for (i = 0; i < datalen - 1; i++)
            {
                // Each byte takes its own low nibble as its new high nibble and the high nibble of
                // the next byte as its new low one. The last byte gets 0 in its low nibble.
                data[i] <<= 4;
                data[i] &= 0xF0;
                data[i] |= (byte)(data[i + 1] >> 4 & Digit15);
            }
            data[i] <<= 4;
            data[i] &= 0xF0;
            //--- 符号位置の復帰 ---
            if (sign == MINUS)
            {
                b_rev_exe(data, datalen);
            }
            return data;
        }
        //==========================================================================
        /// <summary>
        /// 配列を一つ右へシフト。符号ビットは汚さない
        /// </summary>
        /// <param name="data">byte 型配列</param>
        /// <param name="datalen">配列の長さ</param>
        /// <returns>byte[] 演算結果</returns>
        //==========================================================================
        protected byte[] b_rshift_exe(byte[] data, int datalen)
        {
            // b_sign_exe leaves the sign nibble set on a negative value, so b_abs_exe strips it
            // first; otherwise the 0xF would be shifted down into position 19.
            int i;          // カウンタ用
            int sign;       // signed or unsigned

            //--- 符号位置の退避と下準備 ---
            if ((sign = b_sign_exe(data, datalen)) == MINUS)
            {
                data[0] = b_abs_exe(data[0]);
            }
            //--- 右シフト演算 ---
            for (i = datalen - 1; i > 0; i--)
            {
                // Working from the last byte up, each byte takes its high nibble as its new low
                // nibble and the previous byte's low nibble as its new high one. Position 1 is
                // lost and byte 0's high nibble becomes 0.
                data[i] >>= 4;						        //右に　4　ビット移動
                data[i] &= Digit15;					        //上位　4　ビットをマスク
                data[i] |= (byte)(data[i - 1] << 4 & 0xF0);	//右に　4　ビット移動しているので元々左にあったビットを左に　4　ビット移動
            }
            data[0] >>= 4;							//右に　4　ビット移動
            data[0] &= Digit15;						//上位　4　ビットをマスク
            //--- 符号位置の復帰 ---
            if (sign == MINUS)
            {
                // Sets the sign again unless the shifted result is zero.
                b_rev_exe(data, datalen);
            }
            return data;
        }
        //==========================================================================
        /// <summary>
        /// Unsigned 整数の反転
        /// </summary>
        /// <param name="data">byte 配列</param>
        /// <param name="size">配列数</param>
        /// <returns>byte[] 配列／反転した場合 unsigned integer ／反転が発生しなかった場合 数値 ０ byte 型配列データ</returns>
        //==========================================================================
        private byte[] b_rev_exe(byte[] data, int size)
        {
            // Flips the sign nibble of byte 0 only for a non-zero number: 0xF is cleared and any
            // other value is set to 0xF. For zero, b_zero_ck_exe clears the sign nibble instead,
            // so a result of 0 never comes back negative. The same array is returned.
            byte[] Ret_Data = data;
            if (b_zero_ck_exe(data, size) != 0)
            {
                if ((ushort)(data[0] & 0xF0) == 0xF0)
                {
                    data[0] &= Digit15;
                    return Ret_Data;
                }
                data[0] |= 0xF0;
            }
            return Ret_Data;
        }
        //==========================================================================
        /// <summary>
        /// 符号 (-) の判別
        /// </summary>
        /// <param name="data">データ配列</param>
        /// <param name="size">配列数</param>
        /// <returns>符号有り-（MINUS）／符号無し（PLUS）／ゼロ 0</returns>
        //==========================================================================
        private int b_sign_exe(byte[] data, int size)
        {
            // Returns MINUS for a non-zero negative value, PLUS for a non-zero positive value and
            // 0 for zero, scanning bytes from index 0 for the first non-zero one. The sign nibble
            // is cleared for the scan and set again only when MINUS is returned, so a zero value
            // flagged negative loses the flag.
            int i;
            int chg = 0;
            int data_P = 0;

            //--- 先頭バイトの上位 4 ビットの一と PLUS を評価 ---
            if ((data[data_P] & 0xF0) == 0xF0)
            {
                data[data_P] &= Digit15;
                chg = 1;
            }
            for (i = 0; i < size; i++)
            {
                if (data[data_P] != 0)
                {
                    if (chg == 1)
                    {
                        data[0] |= 0xF0;
                        return (MINUS);
                    }
                    else
                    {
                        return (PLUS);
                    }
                }
                data_P++;
            }
            return 0;
        }
        //==========================================================================
        /// <summary>
        /// ２進化１０進データを対象としたゼロ判定。
        /// </summary>
        /// <param name="data">データ配列</param>
        /// <param name="size">配列長</param>
        /// <returns>ゼロ : 0／ゼロでない : 先頭のゼロ桁を除いた桁数</returns>
        //==========================================================================
        private int b_zero_ck_exe(byte[] data, int size)
        {
            // Counts leading zero nibbles starting at the high nibble of byte 0, treating a high
            // nibble of 0xF as zero because in byte 0 it is the sign. Returns size * 2 minus that
            // count, which is the number of significant digits. For F0 00 00 00 00 00 00 00 12 34
            // the count stops at the 1 after 16 nibbles, giving 20 - 16 = 4. An all-zero area
            // gives 0 and also has its sign nibble cleared.
            int i;
            int ret;
            int data_P = 0;
            byte[] t_data = data;

            i = size;
            ret = 0;
            //--- 先頭から 0 の桁数を数える (上位 4 ビットの 0xF は符号として 0 扱い) ---
            while (i > 0)
            {
                if ((HI_DIGIT(t_data[data_P]) != Digit15) && (HI_DIGIT(t_data[data_P]) != 0))
                {
                    break;
                }
                ret++;
                //--- 下位 4 ビットの判定 ---
                if (LO_DIGIT(t_data[data_P]) != 0)
                {
                    break;
                }
                ret++;
                i--;
                data_P++;
            }
            // Turns the count of leading zero nibbles into the number of remaining digits.
            ret = size * 2 - ret;
            //--- 上で出した ret を判定してゼロ値か判定 ---
            if (ret == 0)
            {
                //--- データを 0x0F に位置合わせ ---
                data[0] &= Digit15;
            }
            return ret;
        }
        //==========================================================================
        /// <summary>
        /// 上位 4 ビット位置データ取得
        /// </summary>
        /// <param name="c">処理対象 int 値</param>
        /// <returns>戻り値</returns>
        //==========================================================================
        private byte HI_DIGIT(byte c)
        {
            return (byte)((c & 0xF0) >> 4 & Digit15);       // ビット演算
        }
        //==========================================================================
        /// <summary>
        /// 下位 4 ビット位置データ取得
        /// </summary>
        /// <param name="c">処理対象 int 値</param>
        /// <returns>戻り値</returns>
        //==========================================================================
        private byte LO_DIGIT(byte c)
        {
            return (byte)(c & Digit15);
        }
        //==========================================================================
        /// <summary>
        /// byte 型配列同士の加算
        /// </summary>
        /// <param name="dat1">計算対象の配列</param>
        /// <param name="size1">配列の長さ</param>
        /// <param name="dat2">減算する配列</param>
        /// <param name="size2">配列の長さ</param>
        /// <returns>dat1, 減算する前の値が大きい場合、符号が反転した状態で返る</returns>
        //==========================================================================
        protected byte[] b_add_main(byte[] dat1, int size1, byte[] dat2, int size2)
        {
            // Adds dat2 to dat1 as signed numbers by working on magnitudes. The signs are read and
            // stripped, the smaller magnitude is subtracted from the larger or the two are added,
            // and the sign is then set on the result. The answer always ends up in dat1, which is
            // returned, and dat2 may be changed too. A zero dat2 returns dat1 untouched.
            int signed1;        // ビット演算用に使用
            int signed2;        // ビット演算用に使用

            //--- 符号判定 ---
            signed1 = b_sign_exe(dat1, size1);
            if ((signed2 = b_sign_exe(dat2, size2)) == 0)
            {
                return dat1;
            }
            //--- 計算と符号処理 ---
            if (signed1 == MINUS)
            {
                // When dat1 is negative, two negatives have their magnitudes added and the result
                // made negative. Against a positive dat2, the larger magnitude decides the sign:
                // for -5 + 3, 05 - 03 = 02, and b_rev_exe makes it -2.
                dat1[0] = b_abs_exe(dat1[0]);
                if (signed2 == MINUS)
                {
                    dat2[0] = b_abs_exe(dat2[0]);
                    b_add_exe(dat1, size1, dat2, size2);
                    return b_rev_exe(dat1, size1);
                }
                else if (b_cmp_exe(dat1, size1, dat2, size2) == PLUS)
                {
                    b_sub_exe(dat1, size1, dat2, size2);
                    return b_rev_exe(dat1, size1);
                }
                else
                {
                    // When |dat1| <= dat2, dat2 - |dat1| is computed in dat2 and copied back into
                    // dat1 as a non-negative result, so -5 + 8 gives 3 and equal magnitudes give
                    // 0.
                    b_sub_exe(dat2, size2, dat1, size1);
                    return b_copy_exe(dat1, size1, dat2, size2);
                }
            }
            else if (signed2 == MINUS)
            {
                // When dat1 >= 0 and dat2 < 0, a larger dat1 keeps the positive difference in
                // dat1. Otherwise |dat2| - dat1 is made negative in dat2 and copied over, so 3 +
                // (-8) gives -5.
                dat2[0] = b_abs_exe(dat2[0]);
                if (b_cmp_exe(dat1, size1, dat2, size2) == PLUS)
                {
                    return b_sub_exe(dat1, size1, dat2, size2);
                }
                else
                {
                    b_sub_exe(dat2, size2, dat1, size1);
                    b_rev_exe(dat2, size2);
                    return b_copy_exe(dat1, size1, dat2, size2);
                }
            }
            else
            {
                // When both are non-negative, the digits are added directly; a carry out of byte 0
                // is discarded.
                return b_add_exe(dat1, size1, dat2, size2);
            }
        }
        //==========================================================================
        /// <summary>
        /// 指定した 1 バイトの絶対値を返す
        /// </summary>
        /// <param name="data">変換したい数値</param>
        /// <returns>符号を除いた byte 型数値</returns>
        //==========================================================================
        private byte b_abs_exe(byte data)
        {
            // Clears the sign nibble only when all four bits are set; any other high nibble is a
            // digit and stays.
            if ((data & 0xF0) == 0xF0)
            {
                return (byte)(data & Digit15);
            }
            return data;
        }
        //==========================================================================
        /// <summary>
        /// ２進化１０進配列同士の足し算
        /// </summary>
        /// <param name="src">延長される配列</param>
        /// <param name="srclen">配列の長さ</param>
        /// <param name="dst">足す配列</param>
        /// <param name="dstlen">足す配列の長さ</param>
        /// <returns>src に配列 dst の値を加算した値が返る</returns>
        //==========================================================================
        private byte[] b_add_exe(byte[] src, int srclen, byte[] dst, int dstlen)
        {
            //--- 変数の宣言 ---
            byte[] ret_Data = src;
            // Adds byte pairs from the last index toward index 0, low nibble then high nibble,
            // passing a decimal carry between nibbles and bytes. For 0x58 + 0x27: low 8 + 7 = 15
            // gives 5 with carry 1, then high 5 + 2 + 1 = 8, so the byte becomes 0x85. The sum is
            // written into src, and a carry left after byte 0 is dropped.
            byte s_Val, d_Val;                  // 配列の評価
            byte carry = 0;                     // 繰り上がり判定フラグ
            int s_pos = srclen - 1;             // 配列の指定 src
            int d_pos = dstlen - 1;             // 配列の指定 dst
            char Low, High;

            //--- 加算処理 ---
            while ((srclen > 0) && (dstlen > 0))
            {
                s_Val = src[s_pos];
                d_Val = dst[d_pos];

                //--- 下のビットの処理 ---
                Low = (char)((s_Val & Digit15) + (d_Val & Digit15) + carry);
                carry = 0;
                // With digits 0 to 9, a nibble sum is at most 19, so one subtraction of 10 is
                // enough.
                if (Low > 9)
                {
                    carry = 1;
                    Low = (char)(Low - Digit10);
                }
                //--- 上のビットの処理 ---
                High = (char)((s_Val >> 4 & Digit15) + (d_Val >> 4 & Digit15) + carry);
                carry = 0;
                if (High > 9)
                {
                    carry = 1;
                    High = (char)(High - Digit10);
                }
                //--- 下桁のビット操作 ---
                s_Val = (byte)((High << 4 & 0xF0) + Low);
                src[s_pos] = s_Val;     // 加算した値を配列へ保存
                srclen--;
                dstlen--;
                s_pos--;
                d_pos--;
            }
            //--- 足される配列の長さが元の配列より大きい場合 ---
            if (srclen > 0)
            {
                while (srclen-- > 0)
                {
                    s_Val = src[s_pos];
                    d_Val = 0;
                    //--- 下位のビット操作 ---
                    Low = (char)((s_Val & Digit15) + (d_Val & Digit15) + carry);
                    carry = 0;
                    if (Low > 9)
                    {
                        carry = 1;
                        Low = (char)(Low - Digit10);
                    }
                    //--- 上のビットの処理 ---
                    High = (char)((s_Val >> 4 & Digit15) + (d_Val >> 4 & Digit15) + carry);
                    carry = 0;
                    if (High > 9)
                    {
                        carry = 1;
                        High = (char)(High - Digit10);
                    }
                    //--- 下桁のビット操作 ---
                    s_Val = (byte)((High << 4 & 0xF0) + Low);
                    src[s_pos] = s_Val;     // 加算した値を配列へ保存
                    s_pos--;
                }
            }
            return ret_Data;
        }
        //==========================================================================
        /// <summary>
        /// ２進化１０進配列同士の引き算
        /// </summary>
        /// <param name="src">延長される配列</param>
        /// <param name="srclen">配列の長さ</param>
        /// <param name="dst">足す配列</param>
        /// <param name="dstlen">足す配列の長さ</param>
        /// <returns>byte[] dst の値が大きい場合、結果が符号反転で返る</returns>
        //==========================================================================
        private byte[] b_sub_exe(byte[] src, int srclen, byte[] dst, int dstlen)
        {
            //--- 変数の宣言 ---
            byte s_Val, d_Val, carry;           // 配列の評価
            // Subtracts dst from src byte by byte from the last index, borrowing 1 from the next
            // nibble whenever a nibble difference is negative. For 0x52 - 0x27: low 2 - 7 = -5
            // gives 5 with borrow 1, then high 5 - 2 - 1 = 2, so the byte becomes 0x25. The
            // difference is written into src.
            int s_pos = srclen - 1;             // 配列の指定 src
            int d_pos = dstlen - 1;             // 配列の指定 dst
            int Low, High;
            carry = 0;

            //--- （引き算の）加算処理 ---
            while ((srclen > 0) && (dstlen > 0))
            {
                s_Val = src[s_pos];
                d_Val = dst[d_pos];

                //--- 下位のビット操作 ---
                Low = (s_Val & Digit15) - (d_Val & Digit15) - carry;
                carry = 0;
                if (Low < 0)
                {
                    carry = 1;
                    Low += Digit10;
                }
                //--- 上のビットの処理 ---
                High = (s_Val >> 4 & Digit15) - (d_Val >> 4 & Digit15) - carry;
                carry = 0;
                if (High < 0)
                {
                    carry = 1;
                    High += Digit10;
                }
                //--- 下桁のビット操作 ---
                s_Val = (byte)((High << 4 & 0xF0) + Low);
                src[s_pos] = s_Val;     // 加算した値を配列へ保存
                srclen--;
                dstlen--;
                s_pos--;
                d_pos--;
            }
            //--- 足される配列の長さが元の配列より大きい場合 ---
            if (srclen > 0)
            {
                while (srclen-- > 0)
                {
                    s_Val = src[s_pos];
                    d_Val = 0;
                    //--- 下位のビット操作 ---
                    Low = (s_Val & Digit15) - (d_Val & Digit15) - carry;
                    carry = 0;
                    if (Low < 0)
                    {
                        carry = 1;
                        Low += Digit10;
                    }
                    //--- 上のビットの処理 ---
                    High = (s_Val >> 4 & Digit15) - (d_Val >> 4 & Digit15) - carry;
                    carry = 0;
                    if (High < 0)
                    {
                        carry = 1;
                        High += Digit10;
                    }
                    //--- 下桁のビット操作 ---
                    s_Val = (byte)((High << 4 & 0xF0) + Low);
                    s_pos--;
                }
            }
            // A borrow left after byte 0 sets the sign nibble of src. b_add_main always passes the
            // larger or equal magnitude as src, so this case does not arise there.
            if (carry > 0)
            {
                src[0] |= 0xF0;
            }
            return src;
        }
        //==========================================================================
        /// <summary>
        /// ２つの配列の様々な項目でサイズの比較
        /// </summary>
        /// <param name="dat1">１つ目の配列</param>
        /// <param name="size1">１つ目の配列のサイズ</param>
        /// <param name="dat2">２つ目の配列</param>
        /// <param name="size2">２つ目の配列のサイズ</param>
        /// <returns>dat1 が大きい場合 PLUS, dat2 が大きい場合 MINUS, dat1, dat2 が等しい場合 0</returns>
        //==========================================================================
        private int b_cmp_exe(byte[] dat1, int size1, byte[] dat2, int size2)
        {
            // Compares byte by byte from index 0, the most significant, and returns at the first
            // difference; when every nibble holds 0 to 9 this matches numeric order. Signs must
            // already be stripped. Only size1 bytes are compared, so dat2 must be at least that
            // long.
            int count;
            byte[] buf_1 = dat1;
            byte[] buf_2 = dat2;
            int d1_peace = 0;
            int d2_peace = 0;

            //--- 配列の評価は 1 バイトごと ---
            for (count = size1; count > 0; count--)
            {
                if (buf_1[d1_peace] < buf_2[d2_peace])
                {
                    return (MINUS);
                }
                else if (buf_1[d1_peace] > buf_2[d2_peace])
                {
                    return (PLUS);
                }
                d1_peace++;
                d2_peace++;
            }
            return 0;
        }
        //==========================================================================
        /// <summary>
        /// b_add_main, b_sub_exe でやっていた、0x0F を反転させ、0xF0 へ転写する処理。
        /// </summary>
        /// <param name="dbuf">データ格納配列</param>
        /// <param name="dsize">配列の長さ</param>
        /// <param name="sbuf">データ格納配列</param>
        /// <param name="ssize">配列の長さ</param>
        /// <returns>ビット処理後の byte 型配列</returns>
        //==========================================================================
        private byte[] b_copy_exe(byte[] dbuf, int dsize, byte[] sbuf, int ssize)
        {
            // Copies the value of sbuf into dbuf right-aligned and carries the sign across. A 0xF
            // sign nibble is removed from sbuf before the copy and then set on both arrays. When
            // ssize is at least dsize, the last dsize bytes of sbuf are copied, which for two
            // arrays of equal length is a full copy.
            int sign = PLUS;

            // A dsize of 0 leaves dbuf as it is, and an ssize of 0 zeroes dbuf.
            if (dsize == 0)
            {
                return dbuf;
            }
            if (ssize == 0)
            {
                return b_clear_exe(dbuf, dsize);
            }
            //--- 符号が付いている場合は符号の PLUS と一を MINUS へ反転 ---
            if ((sbuf[0] & 0xF0) == 0xF0)
            {
                sign = MINUS;
                sbuf[0] &= Digit15;
            }
            else
            {
                sign = PLUS;
            }
            if (ssize < dsize)
            {
                b_clear_exe(dbuf, ssize);
                b_memcpy(dbuf, (dsize - ssize), sbuf, 0, ssize);
            }
            else
            {
                b_memcpy(dbuf, 0, sbuf, ssize - dsize, dsize);
            }
            //--- 符号フラグが MINUS の時は両方のデータへビットを立てる ---
            if (sign == MINUS)
            {
                sbuf[0] |= 0xF0;
                dbuf[0] |= 0xF0;
            }
            return dbuf;
        }
        //==========================================================================
        /// <summary>
        /// 指定バッファのコピー
        /// </summary>
        /// <param name="dst">コピー先のバッファ</param>
        /// <param name="src">コピー元のバッファ</param>
        /// <param name="size">コピーバイト数</param>
        /// <param name="dststart">コピー先の位置</param>
        /// <param name="srcstart">コピー元の位置</param>
        //==========================================================================
        protected byte[] b_memcpy(byte[] dst, int dststart, byte[] src, int srcstart, int size)
        {
            // Takes the destination first, while Array.Copy takes the source first.
            Array.Copy(src, srcstart, dst, dststart, size);
            return dst;
        }
    }
}
