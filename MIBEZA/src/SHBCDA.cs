/*
 * Keeps one row of license data in a Firebird database and mirrors it into the shared SHBCBE
 * object. LI is the entry point. It makes sure the table exists (CTE, CT) and reads the row (GD).
 * When no row exists it inserts a default one through II, then splits the row into SHBCBE fields
 * with FO and records the active-user count with LUC. Each public write method (RI, UK, STE, SDC,
 * SKC, SSF) opens its own connection and transaction, runs one parameterised statement and
 * commits. Every int-returning method gives -1 for success and 1 when an FbException is raised
 * inside its try block; exceptions outside that block, and other exception types, propagate. Query
 * text, parameter names and values read back pass through SHBCD.CSTR with false, and values
 * written pass through it with true.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace MIBEZA
{
    /// <summary>
    /// 데이터엑세스
    /// </summary>
    public class SHBCDA
    {
        #region 멤버

        /// <summary>
        /// This comes from SHBCBE.Create, so every SHBCDA instance writes into the same object. FO
        /// and LUC publish their results here, and SKC reads FIELD8 back, so FIELD8 holds the
        /// stored value only after LI has run.
        /// </summary>
        private SHBCBE _infoBE = SHBCBE.Create;        
        /// <summary>
        /// COS is handed to every FbConnection in this class as its connection string.
        /// </summary>
        private static SHBCC _SHBCC = SHBCC.Create;

        #endregion

        #region 생성자

        /// <summary>
        /// 기본
        /// </summary>
        public SHBCDA()
        { }

        #endregion

        #region 기능

        /// <summary>
        /// 로드인포
        /// </summary>
        public int LI() /*로드인포*/
        {
            int RVal = -1;

            // CT returns -1 both when the table already exists and when it was just created. Only
            // a failed creation (1) skips the load, and that 1 is returned unchanged.
            RVal = CT();
            if (RVal == -1)
            {
                try
                {
                    // GD swallows FbException and returns an empty table, so zero rows here covers
                    // both "no row stored" and "select failed".
                    DataTable DT = GD();
                    if (DT.Rows.Count == 0)
                    {
                        // With no row, II writes a default one. The table is then read again so
                        // that FO works on the stored, CSTR-processed values rather than on the
                        // inputs.
                        RVal = II();

                        if (RVal == -1)
                        {
                            DT = GD();
                        }
                        else
                        {
                            // The insert failed, so nothing is loaded into SHBCBE and the caller
                            // gets 1.
                            return 1;
                        }
                    }

                    // FO reads only Rows[0], so any further rows are ignored.
                    FO(DT);

                    // The overall result becomes LUC's result: -1 when the user count was read, 1
                    // when it was not.
                    RVal = LUC();
                }
                catch (FbException X)
                {
                    // Only FbException is caught here; any other exception type leaves LI
                    // unhandled.
                    RVal = 1;
                }

                return RVal;
            }

            return RVal;
        }

        /// <summary>
        /// 테이블
        /// </summary>
        private int CT() /*테이블*/
        {
            int RVal = -1;
            // Creation runs only when CTE reports that the table is missing.
            if (!CTE())
            {
                // The connection is opened outside the try, so a failure to connect propagates
                // instead of producing 1.
                FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
                string QS;
                FbTransaction FT;

                FT = FDS.BeginTransaction();
                FbCommand FC = new FbCommand();

                try
                {
                    QS = SHBCD.CSTR("dJFm0w9PAN7AfIn46ScXRaFETrKOvta1XEOT9FQDYvLE+Dmxl4Q5Q3Esf6COkhlGACJj05LrttcJI5nDy2Yp53DcZkljg5WobboXrCCWjJvTurwRAOXTfSI+HXn1HDJtDzPOigd7PYTkC+5vSViKNbcQTtc0/MXKE3FNfQR3mnBv1ExUIC+QWfBG8JEP4x4RgVQri89S+mblRm1kSDxrDbfq+pq74sYsMRynNS+TeW8voXmRmS4CnG9zVrZiMYxU59jC2EOBrQfgOTp2mu22vM44TVf4d8D8TEZDGqFDf4K1S0p82iDtAw0urkRvOj5ytQOaffaIIx69s4uyYJENBoVnWkwP2QW8MMrMMy3PbaH3DcwljTnbybVUMvsTlAWaV/LxzCTsxLiHVyc0VfQS61mn/4R5pBE0msYAGF8hDmCqnsECwhNGn8LrssC/LQbO+jSjYyswqesPmFBUGByBVW6DHlZQVyo2WmYhy3MCPebGALlXc5wtDxGAIxTJ85GX+kt+B8VqaV3bD1+Z6kX8Ln2vIHxTffRh0zl9pkxqg9NDv384pA3uqdKrbUNZHpNgJq6TP46jdManUQorbD6/Rg==", "256", false);
                    
                    FC.CommandText = QS; FC.Connection = FDS; FC.Transaction = FT;
                    FC.ExecuteNonQuery();
                    // On an FbException the commit is skipped and RVal becomes 1. The finally
                    // block still disposes the command and closes the connection.
                    FT.Commit();
                }
                catch (FbException X)
                {
                    RVal = 1;
                }
                finally
                {
                    FC.Dispose();
                    FDS.Close();
                }
            }

            return RVal;
        }

        /// <summary>
        /// 테이블 존재
        /// </summary>
        private bool CTE()
        {
            DataTable DT = new DataTable();
            FbConnection FDS = new FbConnection(_SHBCC.COS);
            string QS;
            FbCommand FC = new FbCommand();

            try
            {
                FDS.Open();
                QS = SHBCD.CSTR("GJgORk7Fpo34RY3Ylr1P8HVb9P0RwlqnrEqt1c+soT/xVY1ANJ4Hrpq7ngnKVXT7eEi8G2e0sC+3cmEDdLzbs08/ePyfGbtQf3W1dK6zSVYp172DK18PfPe4L0205yKf8T9+NCU6Zv72JwRnNuM4y4dzLo+EPIAi9QlH/LmHiLM=", "256", false);
                
                FC.CommandText = QS;
                FC.Connection = FDS;
                FbDataAdapter FDA = new FbDataAdapter(FC);
                FDA.Fill(DT);

                // This returns false only when the query ran and returned no rows. An FbException
                // is swallowed and falls through to true, so CT then skips creation.
                if (DT.Rows.Count == 0)
                {
                    return false;
                }
            }
            catch (FbException X)
            {}
            finally
            {
                FDS.Close();
            }

            return true;
        }

        /// <summary>
        /// 선택
        /// </summary>
        private DataTable GD() /*선택*/
        {
            // A fresh table is built on each call. It stays empty if opening or the select fails,
            // because FbException is swallowed below.
            DataTable DT = new DataTable();
            FbConnection FDS = new FbConnection(_SHBCC.COS);
            string QS;
            FbCommand FC = new FbCommand();

            try
            {
                FDS.Open();
                QS = SHBCD.CSTR("ESTGC0crhWnrJrCdfZO0MVWRgRZLsguXCOqasPoCrhIwhx7oEKSCKUJ9Zal501dT", "256", false);
                
                FC.CommandText = QS;
                FC.Connection = FDS;
                FbDataAdapter FDA = new FbDataAdapter(FC);
                FDA.Fill(DT);
            }
            catch (FbException X)
            {}
            finally
            {
                FDS.Close();
            }
                
            return DT;
        }

        /// <summary>
        /// 입력
        /// </summary>
        private int II() /*입력*/
        {
            int RVal = -1;
            // As in CT, opening outside the try means connection failures propagate to LI rather
            // than returning 1.
            FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
            string QS;
            FbTransaction FT;

            FT = FDS.BeginTransaction();
            FbCommand FC = new FbCommand();

            try
            {
                QS = SHBCD.CSTR("6Kn8Rms67RB678vMnvfLVUYC12LfO0ZgsB40/sTB93XgXZy+duVlLQxbaPJudp17+4B4pf11cO1P6jW9x7pNBpxW9mlaNh//KiMsHwW5iehykIM3x6MCHVNFT3uWdnD5zYf4JiNNVCDB3ewTwKbsmHhwbgM53WPxhGlyNZPpUXWR0v59eHOPOM68s9nxbqBIztyUl7NB7E/kbxatt7KgbfpVLoBypJbcjlOzQOM5TgYcYk1ET+MCAOsozXGej8eLQjYt0DfpYyTii1GF+y/dolSNOZiq3q7Ux9BiEpBgMWJWz8nFPjT8cV6kJtsY6oSOmRwOki+zTjoXlb0HNxpp1g==", "256", false);
                
                FC.CommandText = QS;
                
                // This first parameter takes the int 1 directly, without CSTR. RI runs a different
                // statement that has no such parameter.
                FC.Parameters.AddWithValue(SHBCD.CSTR("jGXzp6UWw90Guu11oFmiXg==", "256", false), 1);
                // The nine values that follow match RI slot for slot: empty strings and "-1"
                // markers, today's date, an end date, today's date again, then one more empty
                // string and "-1".
                FC.Parameters.AddWithValue(SHBCD.CSTR("tfsoJtMEjOb8/6wu8eF0TA==", "256", false), SHBCD.CSTR("", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("zmNeC8O/GGnOdspzzbsJvw==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("0UYi4c7PMs8CYwcdvnbcuw==", "256", false), SHBCD.CSTR("", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("WhI8Avvrr27Pn4TFwfcBQw==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("KrSOa6hk/JQBX0aqqyFr/A==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                // The end date is today plus a day count. The count is read from an encoded
                // constant through CSTR and Convert.ToInt32. Every date here uses
                // ToShortDateString, so the stored text follows the current culture's format.
                FC.Parameters.AddWithValue(SHBCD.CSTR("sVldUHJXy96weO6iMJFsqA==", "256", false), SHBCD.CSTR(DateTime.Today.AddDays(Convert.ToInt32(SHBCD.CSTR("nleJ5ZwoUZIIOgZ3OQHagg==", "256", false))).ToShortDateString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("+T2OPxVJvPcXxd4XV60qfA==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("hpeAvzAYFZPQIdpNFaY2Xg==", "256", false), SHBCD.CSTR("", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("ZIm1UPAUkzlFiND5S5CDBQ==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Connection = FDS; FC.Transaction = FT;
                FC.ExecuteNonQuery();
                FT.Commit();
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FC.Dispose();
                FDS.Close();
            }

            return RVal;
        }

        /// <summary>
        /// 라이선스 입력
        /// </summary>
        public int RI() /*입력*/
        {
            // This writes the same nine values that II writes after its leading int, using its own
            // statement. It returns -1 on success or 1 on an FbException.
            int RVal = -1;
            FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
            string QS;
            FbTransaction FT;

            FT = FDS.BeginTransaction();
            FbCommand FC = new FbCommand();

            try
            {
                QS = SHBCD.CSTR("8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViAEWvJH1/TX2B4V86NDTwe6ppI+O/dt5b2svWNbxZ+gy3HkE2vrsccXRNMubN/chmA/GF/x5RI6Wzi9ZXDzX24y1Kns2zcNYWFhHxZrHh2R1E3/XT69i6kRMh3oD4jpSyYWiy+S/LU9VHlq0imUN6BuYlnDPAPVHRU+yruEGI26NFOtDph07s81QNxobmlgZgg5uIsP5m18N8Wc/bBsUsKIPYschQlXQaiUh0FzbhO97up7cK2cQ3RKIHpx3oZZAkFxtfV2oWziKFmO4FTnybOeI/QH5sR0mekQfGjDoHU0SPEeak49zEq9lx2xAHE6aHCkbuAJ+8aNGPOgBMuEIF0gJPGqluWYOn182SHwP9uF1DOIoQS7+yxHaUAYguftLGL54cSK0dZArrNHqLBdw+FsGryqayvYvBI5INankqi8sg==", "256", false);
                FC.CommandText = QS;

                FC.Parameters.AddWithValue(SHBCD.CSTR("tfsoJtMEjOb8/6wu8eF0TA==", "256", false), SHBCD.CSTR("", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("zmNeC8O/GGnOdspzzbsJvw==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("0UYi4c7PMs8CYwcdvnbcuw==", "256", false), SHBCD.CSTR("", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("WhI8Avvrr27Pn4TFwfcBQw==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("KrSOa6hk/JQBX0aqqyFr/A==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("sVldUHJXy96weO6iMJFsqA==", "256", false), SHBCD.CSTR(DateTime.Today.AddDays(Convert.ToInt32(SHBCD.CSTR("nleJ5ZwoUZIIOgZ3OQHagg==", "256", false))).ToShortDateString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("+T2OPxVJvPcXxd4XV60qfA==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("hpeAvzAYFZPQIdpNFaY2Xg==", "256", false), SHBCD.CSTR("", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("ZIm1UPAUkzlFiND5S5CDBQ==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Connection = FDS; FC.Transaction = FT;
                FC.ExecuteNonQuery();
                FT.Commit();
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FC.Dispose();
                FDS.Close();
            }

            return RVal;
        }
        
        /// <summary>
        /// 업데이트 키
        /// </summary>
        /// <param name="strK">키</param>
        public int UK(string strK) /*업데이트 키*/
        {
            int RVal = -1;
            FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
            string QS;
            FbTransaction FT;

            FT = FDS.BeginTransaction();
            FbCommand FC = new FbCommand();

            try
            {
                QS = SHBCD.CSTR("8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViAEWvJH1/TX2B4V86NDTwe6ppI+O/dt5b2svWNbxZ+gy3HkE2vrsccXRNMubN/chmA/GF/x5RI6Wzi9ZXDzX24y1Kns2zcNYWFhHxZrHh2R1E3/XT69i6kRMh3oD4jpSyYWiy+S/LU9VHlq0imUN6BuYlnDPAPVHRU+yruEGI26NDyWZwY2udAzhqfHWidL0OqPPP8RiWX5owSolPMQ8TIUhX8u01dJC2nr0BflNGAiTJ+8CDnZsRk+C5b2qzPLQJ9t5ZL/nQLHwQ+c28MFh5p2JQmJkXhLnuVe4Evuaf4KF9plFf6OKxddI/2S+GxFGAK2UsEw8iL1/jMX3yXt8pjn", "256", false);
                FC.CommandText = QS;

                // strK fills the slot that II and RI leave empty. Three slots that start as "-1"
                // or empty get "0", two get today's date, and the last keeps "-1". The start and
                // end date slots set at insert time are not passed.
                FC.Parameters.AddWithValue(SHBCD.CSTR("tfsoJtMEjOb8/6wu8eF0TA==", "256", false), SHBCD.CSTR(strK, "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("zmNeC8O/GGnOdspzzbsJvw==", "256", false), SHBCD.CSTR("0", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("0UYi4c7PMs8CYwcdvnbcuw==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("WhI8Avvrr27Pn4TFwfcBQw==", "256", false), SHBCD.CSTR("0", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("+T2OPxVJvPcXxd4XV60qfA==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("hpeAvzAYFZPQIdpNFaY2Xg==", "256", false), SHBCD.CSTR("0", "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("ZIm1UPAUkzlFiND5S5CDBQ==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Connection = FDS; FC.Transaction = FT;
                FC.ExecuteNonQuery();
                FT.Commit();
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FC.Dispose();
                FDS.Close();
            }

            return RVal;
        }

        /// <summary>
        /// 삭제
        /// </summary>
        public int STE() /*삭제*/
        {
            int RVal = -1;
            FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
            string QS;
            FbTransaction FT;

            FT = FDS.BeginTransaction();
            FbCommand FC = new FbCommand();

            try
            {
                QS = SHBCD.CSTR("8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViCDp6qh628W+E9HC8bFbvsA5y6fhxNt2SH2+rsEuO8SR5zx4HffNLQYJuj7dwbtXVt6AxUcZlWuVYN3qdEY8dnZ", "256", false);
                FC.CommandText = QS;

                // The single value "2" goes to the slot that II sets to "-1", UK to "0" and SSF to
                // its t argument.
                FC.Parameters.AddWithValue(SHBCD.CSTR("zmNeC8O/GGnOdspzzbsJvw==", "256", false), SHBCD.CSTR("2", "256", true));
                FC.Connection = FDS; FC.Transaction = FT;
                FC.ExecuteNonQuery();
                FT.Commit();
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FC.Dispose();
                FDS.Close();
            }

            return RVal;
        }

        /// <summary>
        /// 카운트 초기화
        /// </summary>
        public int SDC() /*카운트 초기화*/
        {
            int RVal = -1;
            FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
            string QS;
            FbTransaction FT;

            FT = FDS.BeginTransaction();
            FbCommand FC = new FbCommand();

            try
            {
                QS = SHBCD.CSTR("8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViCaCZcctx6ubOeO3ieX0P77H9UcSLUh5rueGQZkVxYE2ruQwoguG/v+DZjkRqzdNKd3YG3j1AxcEJmU9Tl7HNdw", "256", false);
                FC.CommandText = QS;

                // Only today's date is passed, in the same slot II fills with the insert date.
                FC.Parameters.AddWithValue(SHBCD.CSTR("KrSOa6hk/JQBX0aqqyFr/A==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                FC.Connection = FDS; FC.Transaction = FT;
                FC.ExecuteNonQuery();
                FT.Commit();
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FC.Dispose();
                FDS.Close();
            }

            return RVal;
        }

        /// <summary>
        /// 카운트 제거
        /// </summary>
        public int SKC() /*카운트 제거*/
        {
            int RVal = -1;
            FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
            string QS;
            FbTransaction FT;

            FT = FDS.BeginTransaction();
            FbCommand FC = new FbCommand();

            try
            {
                QS = SHBCD.CSTR("8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViACpBmbUCAfUFHGsnF6mMexRUuBQhiqSAYMaTJl0asEVToEO51uY5w1xyVTjmfa6w72cGfJgvYE943z5aK4MSnp0wNMlMlQbHRPQ5Y+Y410Yycum/2VpmkTPRdWaUDpkFbVn1wi3ArRq8I7E5l44iP2ClV7NcGjm5QLKTnKvD10jw==", "256", false);
                FC.CommandText = QS;

                FC.Parameters.AddWithValue(SHBCD.CSTR("+T2OPxVJvPcXxd4XV60qfA==", "256", false), SHBCD.CSTR(DateTime.Today.ToShortDateString(), "256", true));
                // This increments the count that LI cached in FIELD8, so a stored "4" is written
                // as "5". A null FIELD8 converts to 0 and writes "1". An empty or non-numeric
                // FIELD8 throws FormatException, which is not caught here.
                FC.Parameters.AddWithValue(SHBCD.CSTR("hpeAvzAYFZPQIdpNFaY2Xg==", "256", false), SHBCD.CSTR((Convert.ToInt32(_infoBE.FIELD8) + 1).ToString(), "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("ZIm1UPAUkzlFiND5S5CDBQ==", "256", false), SHBCD.CSTR("-1", "256", true));
                FC.Connection = FDS; FC.Transaction = FT;
                FC.ExecuteNonQuery();
                FT.Commit();
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FC.Dispose();
                FDS.Close();
            }

            return RVal;
        }

        /// <summary>
        /// 접속사용자 수
        /// </summary>
        public int LUC() /*접속사용자 수*/
        {
            int RVal = -1;
            FbConnection FDS = new FbConnection(_SHBCC.COS);
            // FbDatabaseInfo queries the server through FDS, so GetActiveUsers only works after
            // the Open below.
            FbDatabaseInfo FDI = new FbDatabaseInfo(FDS);
            
            try
            {
                FDS.Open();
                // B13 is the one InfoBlockBE member that FO does not set. It holds how many users
                // are currently attached to the database.
                _infoBE.InfoBlockBE.B13 = FDI.GetActiveUsers().Count;
                // This returns -1 from inside the try, and the finally block still closes the
                // connection.
                return RVal;
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FDS.Close();
            }

            return RVal;
        }

        /// <summary>
        /// This overload passes "-1" as the key, the same marker II and RI store in that slot.
        /// </summary>
        public int SSF(string t) { return SSF(t, "-1"); } /*로그 직렬 수정*/
        /// <summary>
        /// 로그 직렬 수정
        /// </summary>
        /// <param name="t">현시간</param>
        /// <param name="k">고유키</param>
        public int SSF(string t, string k) /*로그 직렬 수정*/
        {
            int RVal = -1;
            FbConnection FDS = new FbConnection(_SHBCC.COS); FDS.Open();
            string QS;
            FbTransaction FT;

            FT = FDS.BeginTransaction();
            FbCommand FC = new FbCommand();

            try
            {
                QS = SHBCD.CSTR("8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViCDp6qh628W+E9HC8bFbvsAIF0wM3RDXmOPwiCaVyLvH6/IIXVnYy9NQm+d/AB+dWO/BFAKUcw3iiOQkJNJ+XIAeYiE8iNFK5oTDkCDNu+e3SDQyPD6OP9h8hJbEeADClo=", "256", false);
                
                FC.CommandText = QS;

                // t goes to the same slot that STE sets to "2" and UK sets to "0".
                FC.Parameters.AddWithValue(SHBCD.CSTR("zmNeC8O/GGnOdspzzbsJvw==", "256", false), SHBCD.CSTR(t, "256", true));
                FC.Parameters.AddWithValue(SHBCD.CSTR("ZIm1UPAUkzlFiND5S5CDBQ==", "256", false), SHBCD.CSTR(k, "256", true));
                FC.Connection = FDS; FC.Transaction = FT;
                FC.ExecuteNonQuery();
                FT.Commit();
            }
            catch (FbException X)
            {
                RVal = 1;
            }
            finally
            {
                FC.Dispose();
                FDS.Close();
            }

            return RVal;
        }

        /// <summary>
        /// 필드별 분리
        /// </summary>
        private void FO(DataTable dt) /*필드별 분리*/
        {
            // FIELD1 gets an extra Unboring pass after CSTR, while the other columns get only
            // CSTR. A DBNull column arrives as an empty string through ToString.
            _infoBE.FIELD1 = SHBCD.Unboring(SHBCD.CSTR(dt.Rows[0]["FIELD1"].ToString(), "256", false));
            _infoBE.FIELD2 = SHBCD.CSTR(dt.Rows[0]["FIELD2"].ToString(), "256", false);
            _infoBE.FIELD3 = SHBCD.CSTR(dt.Rows[0]["FIELD3"].ToString(), "256", false);
            _infoBE.FIELD4 = SHBCD.CSTR(dt.Rows[0]["FIELD4"].ToString(), "256", false);
            _infoBE.FIELD5 = SHBCD.CSTR(dt.Rows[0]["FIELD5"].ToString(), "256", false);
            _infoBE.FIELD6 = SHBCD.CSTR(dt.Rows[0]["FIELD6"].ToString(), "256", false);
            _infoBE.FIELD7 = SHBCD.CSTR(dt.Rows[0]["FIELD7"].ToString(), "256", false);
            _infoBE.FIELD8 = SHBCD.CSTR(dt.Rows[0]["FIELD8"].ToString(), "256", false);
            _infoBE.FIELD9 = SHBCD.CSTR(dt.Rows[0]["FIELD9"].ToString(), "256", false);

            // Only a value of exactly 25 characters is sliced into B1 to B12, at fixed widths
            // 5,5,2,1,3,1,2,2,1,1,1,1, which sum to 25. Any other length clears the fields, so
            // Substring never runs past the end.
            if (_infoBE.FIELD1.Length == 25)
            {
                _infoBE.InfoBlockBE.B1 = _infoBE.FIELD1.Substring(0, 5);
                _infoBE.InfoBlockBE.B2 = _infoBE.FIELD1.Substring(5, 5);
                _infoBE.InfoBlockBE.B3 = _infoBE.FIELD1.Substring(10, 2);
                _infoBE.InfoBlockBE.B4 = _infoBE.FIELD1.Substring(12, 1);
                _infoBE.InfoBlockBE.B5 = _infoBE.FIELD1.Substring(13, 3);
                _infoBE.InfoBlockBE.B6 = _infoBE.FIELD1.Substring(16, 1);
                _infoBE.InfoBlockBE.B7 = _infoBE.FIELD1.Substring(17, 2);
                // When FIELD2 is the "-1" marker, B8 takes the encoded constant instead of
                // characters 19 and 20 of FIELD1.
                if (_infoBE.FIELD2 == "-1")
                {
                    _infoBE.InfoBlockBE.B8 = SHBCD.CSTR("HaptIjTNsmho9Gg4JnOQlw==", "256", false);
                }
                else
                {
                    _infoBE.InfoBlockBE.B8 = _infoBE.FIELD1.Substring(19, 2);
                }
                _infoBE.InfoBlockBE.B9 = _infoBE.FIELD1.Substring(21, 1);
                _infoBE.InfoBlockBE.B10 = _infoBE.FIELD1.Substring(22, 1);
                _infoBE.InfoBlockBE.B11 = _infoBE.FIELD1.Substring(23, 1);
                _infoBE.InfoBlockBE.B12 = _infoBE.FIELD1.Substring(24, 1);
            }
            else
            {
                _infoBE.InfoBlockBE.B1 = "";
                _infoBE.InfoBlockBE.B2 = "";
                _infoBE.InfoBlockBE.B3 = "";
                _infoBE.InfoBlockBE.B4 = "";
                _infoBE.InfoBlockBE.B5 = "";
                _infoBE.InfoBlockBE.B6 = "";
                _infoBE.InfoBlockBE.B7 = "";
                // B8 gets the same constant as in the "-1" case, so it is never left empty after
                // FO.
                _infoBE.InfoBlockBE.B8 = SHBCD.CSTR("HaptIjTNsmho9Gg4JnOQlw==", "256", false);
                _infoBE.InfoBlockBE.B9 = "";
                _infoBE.InfoBlockBE.B10 = "";
                _infoBE.InfoBlockBE.B11 = "";
                _infoBE.InfoBlockBE.B12 = "";
            }
        }

        #endregion
    }
}
