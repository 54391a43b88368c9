/*
 * Runs a set of checks over one shared data object: it validates a key string by character
 * position, reads state and date fields to build object[] results, and maps code fields to
 * strings, numbers and flags. All state is static, so every SHBCI instance reads the same _infoBE
 * fields, writes through the same _JVInfoDA and compares against the same _JVConsts values. Every
 * constant comparison uses SHBCD.CSTR(constant, "256", false). Results are built by
 * SHBCD.GetResult with a code of -1, 0 or 1, and callers test element 0 against a constant. CK
 * drives the main path through CP, CV, CL, CN, then SK, then LI. LI in turn calls GK or GT, and
 * then GUC. Almost every entry point first calls CE, which ends the process when FIELD2 is null.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace MIBEZA
{
    /// <summary>
    /// The instance only selects which constructor ran; every member works on the static fields
    /// below.
    /// </summary>
    public class SHBCI
    {

        /// <summary>
        /// A single SHBCDA shared by all instances, created when the type initializes; every write
        /// call (SSF, STE, SKC, RI, UK) and both LI calls go through it.
        /// </summary>
        private static SHBCDA _JVInfoDA = new SHBCDA();

        /// <summary>
        /// Read once from SHBCBE.Create at type initialization; every FIELDn and InfoBlockBE.Bn
        /// check in this class reads this one object.
        /// </summary>
        private static SHBCBE _infoBE = SHBCBE.Create;

        /// <summary>
        /// Holds COS, Pi, Pv, K1, K2, AM and NM; CP, CV, CKK and CM pass Pi, Pv, K1, K2 and AM
        /// through CSTR before comparing.
        /// </summary>
        private static SHBCC _JVConsts = SHBCC.Create;



        /// <summary>
        /// Writes straight into the static _JVConsts, so the last instance built with this
        /// constructor sets the values every other instance sees.
        /// </summary>
        public SHBCI(string cos, string strPi, string strPv, string strK1, string strK2, string strAM, string strNM)
        {

            _JVConsts.COS = cos;

            _JVConsts.Pi = strPi;

            _JVConsts.Pv = strPv;

            _JVConsts.K1 = strK1;

            _JVConsts.K2 = strK2;
			
			_JVConsts.AM = strAM;
			
			_JVConsts.NM = strNM;

        }

        /// <summary>
        /// Leaves _JVConsts untouched, so it relies on values already held there from SHBCC.Create
        /// or an earlier call of the other constructor.
        /// </summary>
        public SHBCI()
        {

        }

        /// <summary>
        /// Decides the overall result from _JVInfoDA.LI() and FIELD2, handing off to GK or GT for
        /// two of the FIELD2 values and then to GUC.
        /// </summary>
        public object[] LI()
        {

            object[] arrOutput = new object[3];

            // Starts as code -1, which is returned unchanged if FIELD2 matches none of the four
            // constants below.
            arrOutput = SHBCD.GetResult(-1, "", "");

            // Any value other than -1 from the data-access LI skips all branches and ends in the
            // code-1 result at the bottom.
            if (_JVInfoDA.LI() == -1)
            {
                // The four FIELD2 branches are tested in order, and at most one runs.
                if (_infoBE.FIELD2 == SHBCD.CSTR("VrOObkoY8k+9uSB0G9412Q==", "256", false))
                {

                    arrOutput = SHBCD.GetResult(1, "", SHBCD.CSTR("o0bLa0LOrStli3TbJGw5d9r+XZJc02K0n3I71So4YzDmpHdrMz5ut8eojGn4tZG5Gxp57U1w2D0agry9LYgLfBBicwA07ABhOJTtZ0GXiBrWAwMcmhc66JrXLv0wA6ZrRh9JQU/fWQHSnQODeXxNRHQ6Aqzbny/M6ZLlgYQ2F1A1x3ekj0XZ7umcrpy6/cxPMtv05KsnjbNqWV7yrNVkFRAoxmZ8ur+J8CbBjg5Uuzqi9mRNgsmGynxI0pK7gBXiAOOl3PyWxXjDhoD9XhkSkA==", "256", false));
                }
                else if (_infoBE.FIELD2 == SHBCD.CSTR("M1AhMB0TIuftprZxc4imlw==", "256", false))
                {

                    // SSF is called with the same constant that FIELD2 was just matched against;
                    // its return value is not checked here.
                    _JVInfoDA.SSF(SHBCD.CSTR("M1AhMB0TIuftprZxc4imlw==", "256", false));

                    arrOutput = SHBCD.GetResult(1, "", SHBCD.CSTR("REGNmKA50nXmyCGQAGkPYrQxD9bxSouViRxsmJAoz4Az6gZFO3OB0NgD85W4SGdCUJKcWm8XOgoPUOPtIzMDuTdj16vo+4npTzHxWr/m3clCFTN9Nu7oFlj3EAv3n6xQnGGMLN9WYuZ549mfQQiyBJAvI3m94qGzw1BSsxRjz38H0Q6jOdEh+/BZnIkxcHvdRb4pN1KAktAn05YTX6RCT/jAWY2sS0PyMxA6FD4VV2OvlSptCAwBOaBiE8+nNKWuaSdgNrfI/JM4drDB/oHa0yQV4cGAxg+KTbXal+v0WVmCZAbWVZ19muDt0P01BVrw", "256", false));

                }
                else if (_infoBE.FIELD2 == SHBCD.CSTR("Gn8D2jTmSvF5z1mL1xZU4A==", "256", false))
                {

                    // GK can change stored state through SSF or SKC before its result is returned.
                    arrOutput = GK();

                    // Only when GK's first element matches this constant does GUC decide: true
                    // turns the result back to code -1, false gives code 1 with a message.
                    if (arrOutput[0].ToString() == SHBCD.CSTR("MYXANszS1509qVudhqcf5g==", "256", false))
                    {
                        if (GUC())
                            arrOutput = SHBCD.GetResult(-1, "", "");
                        else
                            arrOutput = SHBCD.GetResult(1, "", SHBCD.CSTR("A/mjvjZuwVQ/dmEDJqQHCT70idOUjAGeFGvKx19zUcz66Kem4abFjV326yN2RdtJbo4iG6g+lhzgRPaXraPoS9b3bnAIxwn0kDT7LdUDqJyWVXszr31nJhIXum1xiZnFWO92N3h6Afn77ac5R+Ob8dhS5NHMv30hk+LauASteNlTCZchFzxKSEEHmIpBOpfnI+ECqCP18eQz2cxCjUs9qvG1s3bNDhls4196atzfhNoUSP7Ac7YjVGQIwt9tYIa/vApDLsNat2od/KW5ergi7RczHOvIWv5tS2TW+YoP/dcr7ZhW/JOuuh7c2mwm+S1GWFs3n24XzYxfo04UqHvO7ohkwrmJah001JRdwf2rr71CX8wUu9c4mHFVMLjros0m0ncRPrGuxDPKEeBSHCmidQ==", "256", false));
                    }
                }
                else if (_infoBE.FIELD2 == SHBCD.CSTR("MYXANszS1509qVudhqcf5g==", "256", false))
                {

                    // GT may call STE or SDC on _JVInfoDA as a side effect before this result is
                    // inspected.
                    arrOutput = GT();

                    // GT's result is kept unless its first element matches one of these two
                    // constants and GUC fails; in that case it is replaced by a code-1 message.
                    if (arrOutput[0].ToString() == SHBCD.CSTR("MYXANszS1509qVudhqcf5g==", "256", false) || arrOutput[0].ToString() == SHBCD.CSTR("Gn8D2jTmSvF5z1mL1xZU4A==", "256", false))
                    {
                        if (!GUC())
                            arrOutput = SHBCD.GetResult(1, "", SHBCD.CSTR("A/mjvjZuwVQ/dmEDJqQHCT70idOUjAGeFGvKx19zUcz66Kem4abFjV326yN2RdtJbo4iG6g+lhzgRPaXraPoS9b3bnAIxwn0kDT7LdUDqJyWVXszr31nJhIXum1xiZnFWO92N3h6Afn77ac5R+Ob8dhS5NHMv30hk+LauASteNlTCZchFzxKSEEHmIpBOpfnI+ECqCP18eQz2cxCjUs9qvG1s3bNDhls4196atzfhNoUSP7Ac7YjVGQIwt9tYIa/vApDLsNat2od/KW5ergi7RczHOvIWv5tS2TW+YoP/dcr7ZhW/JOuuh7c2mwm+S1GWFs3n24XzYxfo04UqHvO7ohkwrmJah001JRdwf2rr71CX8wUu9c4mHFVMLjros0m0ncRPrGuxDPKEeBSHCmidQ==", "256", false));
                    }
                }


                // Reached for every FIELD2 value, including one that matched no branch, which
                // leaves the initial code -1.
                return arrOutput;
            }

            // Same code-1 message that SK and GT return when their own data-access call does not
            // give -1.
            return SHBCD.GetResult(1, "", SHBCD.CSTR("7D7v09WoZs56xI151pLw8xT8eI19OqUMGv/7aR/x/EPF7u+n18LGSnVtYyBvhI8tIood1LXlRwvDf37a/JMOcw7r4yRU72mn+jRN8thfUXa7tXuM/UXH09/VUJs/I8DTf9eT0sEfEkkXBfmG1ZQAnS/o8Guv1/Qb+S7NyrAjhjnKFJm/Zz5Gij1l/8cLQA6ITOVXguC7sEeXOEU3tPt5W/wi1K2m3wPTc76p8NWvWNGSZ86JITndxRP0d3prxsOE", "256", false));
        }

        /// <summary>
        /// Guard called at the top of nearly every method; it shows a message box and terminates
        /// with exit code -1 when FIELD2 is null, so no later code runs against the missing value.
        /// </summary>
        private static void CE()
        {

            if (_infoBE.FIELD2 == null)
            {
                MessageBox.Show(SHBCD.CSTR("3Gi6Xm+qiHge70cAk0YKnpPNVxmJZgbxk+DH+opwPuLq11s4V4x28MfKY4QRDWnz2NtUc8tF4p7UQvxUZyYKX3K4H72xtYKEbZMOFeyNdI5GtrnsKWrMguQ6Tac/aWUC", "256", false));
                // Environment.Exit ends the whole process, so callers of CE never see a return
                // when FIELD2 is null.
                Environment.Exit(-1);
            }
        }

		/// <param name="strK">SN + MAC</param>
        public object[] CK(string strK)
        {

            // Runs the null guard before SHBCD.Unboring and the four position checks read
            // anything.
            CE();

            // The four checks read t, the Unboring result, while SK below is still passed the
            // untransformed strK.
            string t = SHBCD.Unboring(strK);

            object[] io = new object[3];
			
			io = SHBCD.GetResult(-1, "", "");

            // Short-circuits left to right. Once CP passes, t has at least 10 characters, but CV,
            // CL and CN index up to position 20 without a guard, so t must reach 21 characters to
            // get through all four without an exception.
            if (CP(t) && CV(t) && CL(t) && CN(t))
            {
                // SK's result becomes the return value unless its first element matches the
                // constant below.
                io = SK(strK);

                // Only this matching result goes on to LI; any other SK result, usually a code-1
                // message, is returned as it stands.
                if (io[0].ToString() == SHBCD.CSTR("MYXANszS1509qVudhqcf5g==", "256", false))
                {
                    // LI rereads the stored state, so it reflects whatever SK's UK call has just
                    // written.
                    io = LI();

                    if (io[0].ToString() == SHBCD.CSTR("MYXANszS1509qVudhqcf5g==", "256", false))
                    {
                        // A matching LI result is replaced with code -1 carrying a message;
                        // otherwise LI's own result is returned.
                        io = SHBCD.GetResult(-1, "", SHBCD.CSTR("0pRJi8CnePvAWy5NxsIBXRJYEXeRkYbdKq7o9lQbejPgLFg8YWVK+dYu4FwG0VcqoMqOR1Yu2oJN0zfw82l6YDuL/UvDr54ddNVujQeqekT+B7MSTm9e51/q6ozXx80TNfDIm+61tfqJ50e/7yQhpY7aWGlK2HLT+H7MVQ2XK8f0xWkrOqKKLWNu+PGaVwv+/IMDhTQyTQYj8+pfUHCqQOgVX9CbBzkjiuRnWnbX7d9qKLBNo605rGpf3ia60WC7mQOGmRheft81h+UeD826VVnVr1TPNEKYwJTN34BlgnE=", "256", false));
                    }
                }
            }
            else
                return SHBCD.GetResult(0, "", SHBCD.CSTR("3oqqjN1e38y1QCH/ZnRCUpW1pnfbolf6/Nd6y/a2hrCGe7bjRaBhsYAIQRpfbszOSF3pqDvVQGrWPnVH2GbPGIiz3y5OhCg6RvuWe3uMqIqAOuhGnZdRjx5HyPr3weDN", "256", false));

            // When the four checks fail, the method has already returned code 0 with a message, so
            // this line returns only SK- or LI-derived results.
            return io;
        }

        /// <summary>
        /// Maps B8 to one of seven output strings using the same seven constants that CN accepts at
        /// positions 19–20.
        /// </summary>
        public string GUCN()
        {

            CE();

            // The fallback equals the value mapped for the "a1Xb…" constant, so an unmatched B8
            // and that constant give the same output.
            string strU = SHBCD.CSTR("VrOObkoY8k+9uSB0G9412Q==", "256", false);

            // Branches are checked in order and stop at the first match; B8 is compared by string
            // equality, so a null B8 falls through to the fallback.
            if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("HaptIjTNsmho9Gg4JnOQlw==", "256", false))
            {
                strU = SHBCD.CSTR("M1AhMB0TIuftprZxc4imlw==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("a1XbewLVFeyhJsRqCyw/vg==", "256", false))
            {
                strU = SHBCD.CSTR("VrOObkoY8k+9uSB0G9412Q==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("AxgoJKljf+ZAdvROqqi2Fw==", "256", false))
            {
                strU = SHBCD.CSTR("WgNh/3V2DDHVYhWo/ltQlA==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("5G6TzstdXuXwbw4nNssjEw==", "256", false))
            {
                strU = SHBCD.CSTR("HDSXAh/QeADXjQ5vtT1fkA==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("7fpDFzdi2QAtmXn5XJbYSw==", "256", false))
            {
                strU = SHBCD.CSTR("m8J/ytmj8kOklO+sb8rNWg==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("b+Vd8GPDrC5Mio8RZH5VFA==", "256", false))
            {
                strU = SHBCD.CSTR("4/cFNiLkEkBcRcyJxriQhw==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("I35mciA8M8hi6B94Nk4p6A==", "256", false))
            {
                strU = SHBCD.CSTR("obH9LzJ5hV1HqLCcxWeDo8AF1xeIjqRwtxlPn/3l1Ak=", "256", false);
            }

            return strU;
        }




        /// <summary>
        /// Checks the stored start and end dates in FIELD5 and FIELD6 against today when FIELD4
        /// matches the constant; otherwise it returns code -1.
        /// </summary>
        public object[] GT()
        {

            CE();

            object[] arrGT = new object[3];

            arrGT = SHBCD.GetResult(-1, "", "");

            DateTime d = DateTime.Today;

            // Any other FIELD4 value skips every date check and reaches the code -1 return at the
            // end.
            if (_infoBE.FIELD4 == SHBCD.CSTR("MYXANszS1509qVudhqcf5g==", "256", false))
            {

                // The check runs before the range test, so a FIELD6 that lies in the past always
                // takes this branch. Convert.ToDateTime turns a null string into
                // DateTime.MinValue, which also counts as past, while text it cannot parse throws
                // FormatException.
                if (Convert.ToDateTime(_infoBE.FIELD6) < DateTime.Today)
                {

                    // STE is called before the code-1 result is built, so the stored state changes
                    // even if the caller ignores the result.
                    _JVInfoDA.STE();

                    arrGT = SHBCD.GetResult(1, "", SHBCD.CSTR("o0bLa0LOrStli3TbJGw5d9r+XZJc02K0n3I71So4YzDmpHdrMz5ut8eojGn4tZG5Gxp57U1w2D0agry9LYgLfBBicwA07ABhOJTtZ0GXiBrWAwMcmhc66JrXLv0wA6ZrRh9JQU/fWQHSnQODeXxNRHQ6Aqzbny/M6ZLlgYQ2F1A1x3ekj0XZ7umcrpy6/cxPMtv05KsnjbNqWV7yrNVkFRAoxmZ8ur+J8CbBjg5Uuzqi9mRNgsmGynxI0pK7gBXiAOOl3PyWxXjDhoD9XhkSkA==", "256", false));
                }
                else
                {

                    // Both bounds are inclusive and compared by day. For example, with FIELD5 two
                    // days ago and FIELD6 three days ahead, the differences are 2 and 3, both ≥ 0,
                    // so the branch runs. If today is before FIELD5, control goes to the else
                    // branch instead.
                    if (((d.Date - Convert.ToDateTime(_infoBE.FIELD5).Date).TotalDays >= 0) && ((Convert.ToDateTime(_infoBE.FIELD6).Date - d.Date).TotalDays >= 0))
                    {
                        // Only a -1 from SDC produces the code-0 result; any other value gives the
                        // code-1 message.
                        if (_JVInfoDA.SDC() == -1)
                        {

                            // The format argument is the whole days from today to FIELD6, for
                            // example 3 when FIELD6 is three days ahead, or 0 when FIELD6 is
                            // today.
                            arrGT = SHBCD.GetResult(0,
                                SHBCD.CSTR("97xl0U/hGJ65wVQSYvmHIA==", "256", false),
                                string.Format(SHBCD.CSTR("l4Mak+NMlqd+DVXhqUZ10UWfbdz/KrRBRSP1ORv2NceYe/kcDbpkDEpBxfI4tc84jzGUZJ+gq26shXLUzIvt2fDVIPR5KwmShQYHiY03rfobZtbgBUcUrm4eWTQq4E2p", "256", false),
                                (Convert.ToDateTime(_infoBE.FIELD6).Date - d.Date).TotalDays)
                                );
                        }
                        else
                            arrGT = SHBCD.GetResult(1, "", SHBCD.CSTR("7D7v09WoZs56xI151pLw8xT8eI19OqUMGv/7aR/x/EPF7u+n18LGSnVtYyBvhI8tIood1LXlRwvDf37a/JMOcw7r4yRU72mn+jRN8thfUXa7tXuM/UXH09/VUJs/I8DTf9eT0sEfEkkXBfmG1ZQAnS/o8Guv1/Qb+S7NyrAjhjnKFJm/Zz5Gij1l/8cLQA6ITOVXguC7sEeXOEU3tPt5W/wi1K2m3wPTc76p8NWvWNGSZ86JITndxRP0d3prxsOE", "256", false));
                    }
                    else
                    {

                        // Reached only when today is before FIELD5, because the earlier branch has
                        // already taken a past FIELD6.
                        _JVInfoDA.STE();

                        arrGT = SHBCD.GetResult(1, "", SHBCD.CSTR("o0bLa0LOrStli3TbJGw5d9r+XZJc02K0n3I71So4YzDmpHdrMz5ut8eojGn4tZG5Gxp57U1w2D0agry9LYgLfBBicwA07ABhOJTtZ0GXiBrWAwMcmhc66JrXLv0wA6ZrRh9JQU/fWQHSnQODeXxNRHQ6Aqzbny/M6ZLlgYQ2F1A1x3ekj0XZ7umcrpy6/cxPMtv05KsnjbNqWV7yrNVkFRAoxmZ8ur+J8CbBjg5Uuzqi9mRNgsmGynxI0pK7gBXiAOOl3PyWxXjDhoD9XhkSkA==", "256", false));
                    }
                }

                
                return arrGT;
            }

            // Same code as the initial value, returned whenever FIELD4 does not match.
            return SHBCD.GetResult(-1, "", "");
        }


        /// <summary>
        /// True when FIELD2 is the literal "-1", or when FIELD2 is "0" and B6 equals the given
        /// level string exactly; any other FIELD2 value gives false.
        /// </summary>
        public bool IL(string strLevel)
        {

            CE();
            if (_infoBE.FIELD2 == "-1")
            {
                return true;
            }
            else
            {
                // The level comparison is an exact, case-sensitive string match against B6, with
                // no CSTR transform applied.
                if (_infoBE.FIELD2 == "0" && _infoBE.InfoBlockBE.B6 == strLevel)
                {
                    return true;
                }
            }

            return false;
        }


		/// <summary>
		/// True only for FIELD2 exactly "-1", the same condition that IL and TT test first.
		/// </summary>
		public bool IT()
        {

            CE();

            if (_infoBE.FIELD2 == "-1")
            {
                return true;
            }

            return false;
        }


		/// <summary>
		/// Returns the whole days from today to FIELD6 when FIELD2 is "-1", for example 5 when
		/// FIELD6 is five days ahead or -2 when it was two days ago.
		/// </summary>
		public double TT()
        {

            CE();

            if (_infoBE.FIELD2 == "-1")
            {
                // Both sides are reduced to midnight, so the result is always a whole number of
                // days.
                return (Convert.ToDateTime(_infoBE.FIELD6).Date - DateTime.Today).TotalDays;
            }

            // The fallback -1 is the same value the formula gives when FIELD6 was yesterday, so
            // the value alone does not show which case applied.
            return -1d;
        }


        /// <summary>
        /// Reads one bit, chosen by intM, from a byte formed by joining B9 and B11 as hex digits;
        /// the bit is returned only when the top bit is set and CM passes.
        /// </summary>
        public bool IM(int intM)
        {

            CE();

            byte b;

            // The joined text must be a valid hex byte: "A" + "5" gives "A5", which is 165,
            // whereas empty, non-hex or longer input such as "1FF" fails and ends the process
            // below.
            if (Byte.TryParse(_infoBE.InfoBlockBE.B9 + _infoBE.InfoBlockBE.B11, System.Globalization.NumberStyles.HexNumber, null, out b) == true)
            {

                // Formats the byte in binary padded to 8 characters: 165 becomes "10100101", and 5
                // becomes "00000101".
                string binaryString = Convert.ToString(b, 2).PadLeft(8, '0');

                System.Collections.BitArray bitArray = new System.Collections.BitArray(8);
                // Copies only characters 0–6, so bitArray index 0 is the most significant bit and
                // index 7 is never set and stays false. For "10100101" the array becomes
                // 1,0,1,0,0,1,0,false.
                for (int i = 0; i < 7; i++)
                {
                    if (binaryString.Substring(i, 1) == "0")
                        bitArray[i] = false;
                    else
                        bitArray[i] = true;
                }

                // The top bit acts as a master flag; when it is clear, false is returned for every
                // intM without calling CM.
                if (bitArray[0] == true)
                {
                    CM();

                    // intM must be 0–7, otherwise the BitArray indexer throws
                    // ArgumentOutOfRangeException; with "10100101", intM 2 gives true and intM 7
                    // always gives false.
                    return bitArray[intM];
                }
                else
                    return false;
            }
            else
            {
                // Same message and exit path as CE, used when the hex parse fails.
                MessageBox.Show(SHBCD.CSTR("3Gi6Xm+qiHge70cAk0YKnpPNVxmJZgbxk+DH+opwPuLq11s4V4x28MfKY4QRDWnz2NtUc8tF4p7UQvxUZyYKX3K4H72xtYKEbZMOFeyNdI5GtrnsKWrMguQ6Tac/aWUC", "256", false));
                Environment.Exit(-1);
                // Never reached at run time, but the compiler requires a return value after
                // Environment.Exit.
                return false;
            }
        }

        /// <summary>
        /// Ends the process unless the first character of B7 equals the CSTR result of the AM value
        /// set through the constructor.
        /// </summary>
        private void CM()
        {

            // Substring(0, 1) throws on an empty B7 and a null B7 throws NullReferenceException,
            // so B7 needs at least one character.
            if (_infoBE.InfoBlockBE.B7.Substring(0, 1) != SHBCD.CSTR(_JVConsts.AM, "256", false))
            {
                MessageBox.Show(SHBCD.CSTR("3Gi6Xm+qiHge70cAk0YKnpPNVxmJZgbxk+DH+opwPuLq11s4V4x28MfKY4QRDWnz2NtUc8tF4p7UQvxUZyYKX3K4H72xtYKEbZMOFeyNdI5GtrnsKWrMguQ6Tac/aWUC", "256", false));
                Environment.Exit(-1);
            }
        }


        /// <summary>
        /// True only when FIELD4 equals the same constant that GK requires before it reads FIELD8.
        /// </summary>
        public bool IsF()
        {

            CE();
            if (_infoBE.FIELD4 == SHBCD.CSTR("Gn8D2jTmSvF5z1mL1xZU4A==", "256", false))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Compares B8 with the constant that GUCN maps to its default output and that GUC limits
        /// to a B13 of 1.
        /// </summary>
        public bool IsE()
        {

            CE();

            if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("a1XbewLVFeyhJsRqCyw/vg==", "256", false))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Exact negation of IsE, so for any B8 exactly one of the two returns true.
        /// </summary>
        public bool IsN()
        {

            CE();

            if (_infoBE.InfoBlockBE.B8 != SHBCD.CSTR("a1XbewLVFeyhJsRqCyw/vg==", "256", false))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Calls RI and returns a code-1 message when B8 matches neither of the two constants
        /// below; otherwise it returns code -1 with no side effect.
        /// </summary>
        public object[] IsEF()
        {

            CE();

            // B8 values equal to the "HaptI…" constant pass here and also fail IsNF's test, so
            // they trigger RI in neither method.
            if (_infoBE.InfoBlockBE.B8 != SHBCD.CSTR("a1XbewLVFeyhJsRqCyw/vg==", "256", false)
                && _infoBE.InfoBlockBE.B8 != SHBCD.CSTR("HaptIjTNsmho9Gg4JnOQlw==", "256", false))
            {
                _JVInfoDA.RI();

                return SHBCD.GetResult(1, "", SHBCD.CSTR("TAaQvYRdh7VFltnyH278v3nzBHfuWK9lhenx/qTOVY0BZp7nIHnQX/wSkj9RbqV4v4P+PRwh03oLSAuAIwR9oPcPsYZXWTt1jgbXdAUJFPTVLYFB3KeSBsYUMSeySZr2azdg8gZFp1MYSoZNPntTDlt3q7HFupuowssOSCPFtZ2VdpLqDFYtoyEv5Uu2dOv1FQALIaSxgWzTbWLo/r2qHM4TZfymLV4PGYVQi4S+uPknnnKZmBDiBRxHsrMWOIrlQLiPzGHrytavHMrEbTd27ON+BNm6TYLdLL87AOOwTdV+PHrafX8HNtjgGmeKZUOKPA67FqD2PvWsaEF49Wi7t2bLaCb9aFCJ9Sw51LUK0BtGyAnG1Vhgp7TG7LQ+8PmIhKCMU+sqtRi2L1jOi0nYw3E8has+G7b3kNP8Mj1SqeO+ckJj+Eyzhqk00Yc+aAdfC19XXtufEQf9w3Gw+6ES/bKVLK+WoQ0ftlsjClBcMbjii0FsjPLdm+i1wrT/+y1HZ1Xwpt9so682Zne6x8Br4YkV02UXRWVFtwlXXnhGhVFl+KUoex5bgQM+LNjDV+JdV+vmAbK+V7uFpCxz0K08HFxNGTHUAJqWLxwcQEVRu0onuhCMPeXptwRrP5fQ5Aj3UU8Bc5AcUKyGraiLYKTgZWHmJswUqD2SlpnOae+0VB5aQY0m9/2JZ+XQ+ecC8/SM", "256", false));

            }

            return SHBCD.GetResult(-1, "", "");
        }


        /// <summary>
        /// Mirror of IsEF: RI and the same code-1 message happen only when B8 equals the single
        /// constant that IsE tests.
        /// </summary>
        public object[] IsNF()
        {

            CE();

            if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("a1XbewLVFeyhJsRqCyw/vg==", "256", false))
            {
                _JVInfoDA.RI();

                return SHBCD.GetResult(1, "", SHBCD.CSTR("TAaQvYRdh7VFltnyH278v3nzBHfuWK9lhenx/qTOVY0BZp7nIHnQX/wSkj9RbqV4v4P+PRwh03oLSAuAIwR9oPcPsYZXWTt1jgbXdAUJFPTVLYFB3KeSBsYUMSeySZr2azdg8gZFp1MYSoZNPntTDlt3q7HFupuowssOSCPFtZ2VdpLqDFYtoyEv5Uu2dOv1FQALIaSxgWzTbWLo/r2qHM4TZfymLV4PGYVQi4S+uPknnnKZmBDiBRxHsrMWOIrlQLiPzGHrytavHMrEbTd27ON+BNm6TYLdLL87AOOwTdV+PHrafX8HNtjgGmeKZUOKPA67FqD2PvWsaEF49Wi7t2bLaCb9aFCJ9Sw51LUK0BtGyAnG1Vhgp7TG7LQ+8PmIhKCMU+sqtRi2L1jOi0nYw3E8has+G7b3kNP8Mj1SqeO+ckJj+Eyzhqk00Yc+aAdfC19XXtufEQf9w3Gw+6ES/bKVLK+WoQ0ftlsjClBcMbjii0FsjPLdm+i1wrT/+y1HZ1Xwpt9so682Zne6x8Br4YkV02UXRWVFtwlXXnhGhVFl+KUoex5bgQM+LNjDV+JdV+vmAbK+V7uFpCxz0K08HFxNGTHUAJqWLxwcQEVRu0onuhCMPeXptwRrP5fQ5Aj3UU8Bc5AcUKyGraiLYKTgZWHmJswUqD2SlpnOae+0VB5aQY0m9/2JZ+XQ+ecC8/SM", "256", false));

            }

            return SHBCD.GetResult(-1, "", "");
        }


        /// <summary>
        /// Maps B6 to a display string using the first seven constants accepted by CL at position
        /// 16; the eighth constant CL accepts has no entry here and gets the fallback.
        /// </summary>
        public string GL()
        {

            CE();

            // Returned for any B6 that matches none of the seven constants, including null.
            string strLevel = SHBCD.CSTR("gpif8cSQj7ajAsaC9XqysACToQSd/DSgybI8g2wA04rKxOI3OzuNyEStxoAEQ1bYfjq132/RcKNreyJ9GbW0LA==", "256", false);

            if (_infoBE.InfoBlockBE.B6 == SHBCD.CSTR("z/DcGfyKQaQiuy9MJXPhwQ==", "256", false))
            {
                strLevel = SHBCD.CSTR("bUiYtndjt8bolU0o5fPPCZpU0pWqVJjY51ZK", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B6 == SHBCD.CSTR("4KVIJlre6PH9aqnuZ3PXAA==", "256", false))
            {
                strLevel = SHBCD.CSTR("GJnjTh5rkDy0oRPVFEhWaztJ9se2uv3FDcVMu2Aft5OI509BTFPAw/7dV6Ij1+tb", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B6 == SHBCD.CSTR("9D4nAAVrk/8r23ZwdH7X7A==", "256", false))
            {
                strLevel = SHBCD.CSTR("GJnjTh5rkDy0oRPVFEhWa7KtC4nEKV+5r5f9HKwQMo0Hy7dJEn8enFV2SZ6wxqNx79v0UhDhZNl0lNgA3QsxbzN0vwnCF6r2YSPPceGcp7M=", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B6 == SHBCD.CSTR("mQm4CqrfBGdenWBKjDj8Xw==", "256", false))
            {
                strLevel = SHBCD.CSTR("GJnjTh5rkDy0oRPVFEhWa/26FIoxKmxTulW/jDVWRp0xscPq1kcqbipI5Tr9RyEfCtSbp6H9jJDldCc95dwc5g==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B6 == SHBCD.CSTR("YY61cDsoXg9xuiWxxWSiiA==", "256", false))
            {
                strLevel = SHBCD.CSTR("GJnjTh5rkDy0oRPVFEhWa7GXtySRodMEMg1jUYjpkDxP807fcRuVDObC3lOPZuzfOYXDEyVGDPKmBaasjL8dbg==", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B6 == SHBCD.CSTR("M1AhMB0TIuftprZxc4imlw==", "256", false))
            {
                strLevel = SHBCD.CSTR("GJnjTh5rkDy0oRPVFEhWa7KtC4nEKV+5r5f9HKwQMo0Hy7dJEn8enFV2SZ6wxqNx86UehfU9MlieEM/wHkAEL22uRBcahNCYz+5wfKlyTHKmEmvnLcGWIXHOkPqcgU4v", "256", false);
            }
            else if (_infoBE.InfoBlockBE.B6 == SHBCD.CSTR("gWSvdY79Cx8XOhsIjLYgpg==", "256", false))
            {
                strLevel = SHBCD.CSTR("GJnjTh5rkDy0oRPVFEhWa/26FIoxKmxTulW/jDVWRp0xscPq1kcqbipI5Tr9RyEflqzO2/4HkuHUsX0r1pavnxB20SzrR+DhOXCMI9p9Uv8=", "256", false);
            }

            return strLevel;
        }


        /// <summary>
        /// Works only when FIELD9 and FIELD4 both match their constants; it compares FIELD8 with a
        /// threshold and then either writes through SSF or checks the FIELD7 date.
        /// </summary>
        public object[] GK()
        {

            CE();

            object[] arrGK = new object[3];

            arrGK = SHBCD.GetResult(-1, "", "");

            // A non-matching FIELD9 returns the initial code -1 without touching stored state.
            if (_infoBE.FIELD9 == SHBCD.CSTR("MYXANszS1509qVudhqcf5g==", "256", false))
            {
                if (_infoBE.FIELD4 == SHBCD.CSTR("Gn8D2jTmSvF5z1mL1xZU4A==", "256", false))
                {
                    // Both sides go through Convert.ToInt32, so text that is not numeric throws
                    // FormatException, while a null FIELD8 converts to 0.
                    if (Convert.ToInt32(_infoBE.FIELD8) > Convert.ToInt32(SHBCD.CSTR("HDSXAh/QeADXjQ5vtT1fkA==", "256", false)))
                    {
                        // The CKK result picks between two different SSF calls, with one argument
                        // and with two.
                        if (CKK() == false)
                        {

                            // Only a -1 from this SSF call produces the code-1 message; any other
                            // return leaves the initial code -1.
                            if (_JVInfoDA.SSF(SHBCD.CSTR("M1AhMB0TIuftprZxc4imlw==", "256", false)) == -1)
                            {

                                arrGK = SHBCD.GetResult(1, "", SHBCD.CSTR("REGNmKA50nXmyCGQAGkPYrQxD9bxSouViRxsmJAoz4Az6gZFO3OB0NgD85W4SGdCUJKcWm8XOgoPUOPtIzMDuTdj16vo+4npTzHxWr/m3clCFTN9Nu7oFlj3EAv3n6xQnGGMLN9WYuZ549mfQQiyBJAvI3m94qGzw1BSsxRjz38H0Q6jOdEh+/BZnIkxcHvdRb4pN1KAktAn05YTX6RCT/jAWY2sS0PyMxA6FD4VV2OvlSptCAwBOaBiE8+nNKWuaSdgNrfI/JM4drDB/oHa0yQV4cGAxg+KTbXal+v0WVmCZAbWVZ19muDt0P01BVrw", "256", false));
                            }
                        }
                        else
                        {
                            // The result is reset to code -1 no matter what this two-argument SSF
                            // returns.
                            _JVInfoDA.SSF(SHBCD.CSTR("Gn8D2jTmSvF5z1mL1xZU4A==", "256", false), SHBCD.CSTR("Gn8D2jTmSvF5z1mL1xZU4A==", "256", false));
                            arrGK = SHBCD.GetResult(-1, "", "");
                        }


                    }
                    else
                    {
                        // Reached when FIELD8 does not exceed the threshold; SKC runs only if
                        // FIELD7 is a day before today, and the result stays code -1 either way.
                        if (Convert.ToDateTime(_infoBE.FIELD7).Date < DateTime.Today.Date)
                        {
                            _JVInfoDA.SKC();
                        }
                    }
                }
                else
                    arrGK = SHBCD.GetResult(-1, "", "");
            }

            return arrGK;
        }


		/// <param name="strK">PM/SN + , + SN/MC</param>
        private object[] SK(string strK)
        {

            // Calls UK with the raw key, then rereads state through the data-access LI. Only when
            // both return -1 does it produce a code -1 result, which CK then compares against its
            // constant; every other combination gives the same code-1 message.
            CE();

            int intR = -1;

            // The initial -1 assigned to intR is overwritten here straight away.
            intR = _JVInfoDA.UK(strK);

            if (intR == -1)
            {

                // intR is reused for this second call, so the -1 check below tests LI, not UK.
                intR = _JVInfoDA.LI();

                if (intR == -1)
                    return SHBCD.GetResult(intR, "", "");
                else
                    return SHBCD.GetResult(1, "", SHBCD.CSTR("7D7v09WoZs56xI151pLw8xT8eI19OqUMGv/7aR/x/EPF7u+n18LGSnVtYyBvhI8tIood1LXlRwvDf37a/JMOcw7r4yRU72mn+jRN8thfUXa7tXuM/UXH09/VUJs/I8DTf9eT0sEfEkkXBfmG1ZQAnS/o8Guv1/Qb+S7NyrAjhjnKFJm/Zz5Gij1l/8cLQA6ITOVXguC7sEeXOEU3tPt5W/wi1K2m3wPTc76p8NWvWNGSZ86JITndxRP0d3prxsOE", "256", false));
            }

            // Reached when UK returns anything other than -1, giving the same message as the inner
            // failure.
            return SHBCD.GetResult(1, "", SHBCD.CSTR("7D7v09WoZs56xI151pLw8xT8eI19OqUMGv/7aR/x/EPF7u+n18LGSnVtYyBvhI8tIood1LXlRwvDf37a/JMOcw7r4yRU72mn+jRN8thfUXa7tXuM/UXH09/VUJs/I8DTf9eT0sEfEkkXBfmG1ZQAnS/o8Guv1/Qb+S7NyrAjhjnKFJm/Zz5Gij1l/8cLQA6ITOVXguC7sEeXOEU3tPt5W/wi1K2m3wPTc76p8NWvWNGSZ86JITndxRP0d3prxsOE", "256", false));
        }

        /// <summary>
        /// Checks the five characters at positions 5–9 of t against the CSTR result of Pi.
        /// </summary>
        private static bool CP(string t)
        {

            CE();

            try
            {
                // The Length > 5 test alone does not cover Substring(5, 5), which needs at least
                // 10 characters; lengths 6–9 throw and are caught below.
                if (t.Length > 5)
                {
                    if (t.Substring(5, 5) == SHBCD.CSTR(_JVConsts.Pi, "256", false))
                    {
                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch
            {
                // Every exception, including a null t or a failure inside CSTR, is turned into
                // false, so CP is the only check here that never throws.
                return false;
            }
        }


        /// <summary>
        /// Compares the single character at position 12 of t with the CSTR result of Pv, and throws
        /// if t has 12 or fewer characters.
        /// </summary>
        private static bool CV(string t)
        {

            CE();

            if (t.Substring(12, 1) == SHBCD.CSTR(_JVConsts.Pv, "256", false))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Accepts eight possible values for the character at position 16; the first seven are the
        /// same constants GL maps from B6.
        /// </summary>
        private static bool CL(string t)
        {

            CE();

            // Each alternative recomputes the substring and CSTR call, and evaluation stops at the
            // first match.
            if (t.Substring(16, 1) == SHBCD.CSTR("z/DcGfyKQaQiuy9MJXPhwQ==", "256", false) ||
                t.Substring(16, 1) == SHBCD.CSTR("4KVIJlre6PH9aqnuZ3PXAA==", "256", false) ||
                t.Substring(16, 1) == SHBCD.CSTR("9D4nAAVrk/8r23ZwdH7X7A==", "256", false) ||
                t.Substring(16, 1) == SHBCD.CSTR("mQm4CqrfBGdenWBKjDj8Xw==", "256", false) ||
                t.Substring(16, 1) == SHBCD.CSTR("YY61cDsoXg9xuiWxxWSiiA==", "256", false) ||
                t.Substring(16, 1) == SHBCD.CSTR("M1AhMB0TIuftprZxc4imlw==", "256", false) ||
                t.Substring(16, 1) == SHBCD.CSTR("gWSvdY79Cx8XOhsIjLYgpg==", "256", false) ||
                t.Substring(16, 1) == SHBCD.CSTR("97xl0U/hGJ65wVQSYvmHIA==", "256", false))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Accepts seven possible two-character values at positions 19–20, the same set that GUCN
        /// and GUC test B8 against.
        /// </summary>
        private static bool CN(string t)
        {

            CE();

            // Needs t of at least 21 characters, or Substring throws ArgumentOutOfRangeException
            // out of CK.
            if (t.Substring(19, 2) == SHBCD.CSTR("a1XbewLVFeyhJsRqCyw/vg==", "256", false) ||
                t.Substring(19, 2) == SHBCD.CSTR("AxgoJKljf+ZAdvROqqi2Fw==", "256", false) ||
                t.Substring(19, 2) == SHBCD.CSTR("5G6TzstdXuXwbw4nNssjEw==", "256", false) ||
                t.Substring(19, 2) == SHBCD.CSTR("7fpDFzdi2QAtmXn5XJbYSw==", "256", false) ||
                t.Substring(19, 2) == SHBCD.CSTR("b+Vd8GPDrC5Mio8RZH5VFA==", "256", false) ||
                t.Substring(19, 2) == SHBCD.CSTR("I35mciA8M8hi6B94Nk4p6A==", "256", false) ||
                t.Substring(19, 2) == SHBCD.CSTR("HaptIjTNsmho9Gg4JnOQlw==", "256", false)
                )
                return true;

            return false;
        }

        /// <summary>
        /// Both B10 and B12 must match the CSTR results of the constructor-supplied K1 and K2; a
        /// mismatch in either one makes GK call the one-argument SSF.
        /// </summary>
        private static bool CKK()
        {

            CE();

            // The && stops evaluation when B10 fails, so K2 goes through CSTR only when the first
            // pair matches.
            if (_infoBE.InfoBlockBE.B10 == SHBCD.CSTR(_JVConsts.K1, "256", false)
                && _infoBE.InfoBlockBE.B12 == SHBCD.CSTR(_JVConsts.K2, "256", false))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the number B13 against a limit chosen by B8, and returns true when B13 is at or
        /// below that limit.
        /// </summary>
        private static bool GUC()
        {

            CE();

            bool bRet = false;

            // Limits by constant, in order: "HaptI…" 2, "a1Xb…" 1, "AxgoJ…" 4, "5G6T…" 6, "7fpD…"
            // 11, "b+Vd…" 21. For example, a B8 matching "AxgoJ…" with B13 = 4 gives true, while
            // B13 = 5 gives false.
            if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("HaptIjTNsmho9Gg4JnOQlw==", "256", false))
            {
                if (_infoBE.InfoBlockBE.B13 > 2)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("a1XbewLVFeyhJsRqCyw/vg==", "256", false))
            {
                if (_infoBE.InfoBlockBE.B13 > 1)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("AxgoJKljf+ZAdvROqqi2Fw==", "256", false))
            {
                if (_infoBE.InfoBlockBE.B13 > 4)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("5G6TzstdXuXwbw4nNssjEw==", "256", false))
            {
                if (_infoBE.InfoBlockBE.B13 > 6)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("7fpDFzdi2QAtmXn5XJbYSw==", "256", false))
            {
                if (_infoBE.InfoBlockBE.B13 > 11)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("b+Vd8GPDrC5Mio8RZH5VFA==", "256", false))
            {
                if (_infoBE.InfoBlockBE.B13 > 21)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            else if (_infoBE.InfoBlockBE.B8 == SHBCD.CSTR("I35mciA8M8hi6B94Nk4p6A==", "256", false))
            {
                // This constant has no limit, so any B13 passes.
                bRet = true;
            }
            else
            {
                // A B8 outside the seven known constants always fails, including null.
                bRet = false;
            }

            return bRet;
        }

        


		/// <summary>
		/// Encrypt
		/// </summary>
        public string Cr(string strT)
        {
            // The only call in this class that passes true as the third CSTR argument.
            return SHBCD.CSTR(strT, "256", true);
        }

		/// <summary>
		/// Decrypt
		/// </summary>
        public string Er(string strT)
        {
            // The same CSTR call used for every constant comparison here, so Er(x) returns exactly
            // what those comparisons test against.
            return SHBCD.CSTR(strT, "256", false);
        }


    }
}
