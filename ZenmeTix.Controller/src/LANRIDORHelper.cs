/*
 * Wraps one MIBEZA.SHBCI instance and turns its results into prompts and process exits. The
 * checking calls GI, SI, IsEF, IsNF and I2K store an object array in _objRes, read element 0 as an
 * integer status, element 1 as a string tag and element 2 as message text, and call
 * Environment.Exit(-1) in their blocking cases. The other public methods forward straight to the
 * same instance.
 */
using System;
using System.Windows.Forms;

namespace ZenmeTix.Controller
{
    public class LANRIDORHelper
    {
        //SHBC中的参数为加密后的串
        protected internal static string strPi = "<ENCRYPTED_PI_PLACEHOLDER>";
        protected internal static string strPv = "<ENCRYPTED_PV_PLACEHOLDER>";
        //SHBC中的参数为加密后的串

        protected internal static string strK1 = "<ENCRYPTED_K1_PLACEHOLDER>";
        protected internal static string strK2 = "<ENCRYPTED_K2_PLACEHOLDER>";
        protected internal static string strAM = "<ENCRYPTED_AM_PLACEHOLDER>";
        protected internal static string strNM = "<ENCRYPTED_NM_PLACEHOLDER>";
        /// <summary>
        /// Built once per helper instance from the connection string and the static strings above;
        /// static fields are initialized before any instance field, so all six are set when this
        /// runs.
        /// </summary>
        MIBEZA.SHBCI _sHBCI = new MIBEZA.SHBCI(ZenmeTix.DataAdapter.Common.ConnectionString, strPi, strPv, strK1, strK2, strAM, strNM);
        /// <summary>
        /// Holds only the array from the most recent checking call, since each of them overwrites
        /// it.
        /// </summary>
        object[] _objRes;

        /// <summary>
        /// Status 1 shows SWPrompt with btnTest hidden; no shown handler except btnTest's sets OK,
        /// so that path ends in exit. Status 0 with tag "SW" keeps btnTest visible, so OK lets
        /// start-up continue. Any other status or tag returns with no prompt.
        /// </summary>
        public void GI()
        {
            _objRes = _sHBCI.LI();//将返回值赋给外部变量
            if (Convert.ToInt32(_objRes[0]) == 1)
            {
                //没有加密狗
                using (SWPrompt fSWPrompt = new SWPrompt())
                {
                    fSWPrompt.lblText.Text = _objRes[2].ToString();
                    fSWPrompt.btnTest.Visible = false;
                    fSWPrompt.ShowDialog();
                    if (fSWPrompt.DialogResult != DialogResult.OK)
                    {
                        Environment.Exit(-1);
                    }
                }
            }
            else if (Convert.ToInt32(_objRes[0]) == 0 && _objRes[1].ToString() == "")
            {
                //有加密狗且通过完整性检查，密钥未写入
                ZenmeTix.Common.JVHelper.ShowMessageDialog(_objRes[2].ToString(), 1, 1);
                return;
            }
            else if (Convert.ToInt32(_objRes[0]) == 0 && _objRes[1].ToString() == "SW")
            {
                //没有密钥
                using (SWPrompt fSWPrompt = new SWPrompt())
                {
                    fSWPrompt.lblText.Text = _objRes[2].ToString();
                    fSWPrompt.ShowDialog();
                    if (fSWPrompt.DialogResult != DialogResult.OK)
                    {
                        Environment.Exit(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Status 1 exits and status 0 shows the text and returns false, so the code below runs
        /// only for other statuses. For example, status 2 with a non-empty text shows that text and
        /// returns true.
        /// </summary>
        public bool SI(string strKey)
        {
            _objRes = _sHBCI.CK(strKey);//将返回值赋给外部变量
            if (Convert.ToInt32(_objRes[0]) == 1)
            {
                //密钥无效
                ZenmeTix.Common.JVHelper.ShowMessageDialog(_objRes[2].ToString(), 2, 1);
                Environment.Exit(-1);
            }
            else if (Convert.ToInt32(_objRes[0]) == 0)
            {
                //密钥校验失败
                ZenmeTix.Common.JVHelper.ShowMessageDialog(_objRes[2].ToString(), 1, 1);
                return false;
            }

            if (_objRes[2].ToString().Length > 0)
            {
                ZenmeTix.Common.JVHelper.ShowMessageDialog(_objRes[2].ToString(), 4, 1);
            }

            return true;
        }

        public bool IL(string strL)
        {
            return _sHBCI.IL(strL);
        }

        public bool IT()
        {
            return _sHBCI.IT();
        }

        public double TT()
        {
            return _sHBCI.TT();
        }

        /// <summary>
        /// Forwards to GUCN, not to a member named like this one.
        /// </summary>
        public string GAPC()
        {
            return _sHBCI.GUCN();
        }

        public string GL()
        {
            return _sHBCI.GL();
        }

        public bool IsF()
        {
            return _sHBCI.IsF();
        }

        public bool IsE()
        {
            return _sHBCI.IsE();
        }

        /// <summary>
        /// Only status 1 acts, showing the text and exiting; any other status returns silently, as
        /// in IsNF and I2K.
        /// </summary>
        public void IsEF()
        {
            _objRes = _sHBCI.IsEF();//将返回值赋给外部变量
            if (Convert.ToInt32(_objRes[0]) == 1)
            {
                //试用时间到期
                ZenmeTix.Common.JVHelper.ShowMessageDialog(_objRes[2].ToString(), 2, 1);
                Environment.Exit(-1);
            }
        }

        public bool IsN()
        {
            return _sHBCI.IsN();
        }

        public void IsNF()
        {
            _objRes = _sHBCI.IsNF();//将返回值赋给外部变量
            if (Convert.ToInt32(_objRes[0]) == 1)
            {
                //试用时间到期
                ZenmeTix.Common.JVHelper.ShowMessageDialog(_objRes[2].ToString(), 2, 1);
                Environment.Exit(-1);
            }
        }

        public bool IM(int intM)
        {
            return _sHBCI.IM(intM);
        }

        public void I2K()
        {
            _objRes = _sHBCI.GK();//将返回值赋给外部变量
            if (Convert.ToInt32(_objRes[0]) == 1)
            {
                //没有加密狗或加密狗不可写
                ZenmeTix.Common.JVHelper.ShowMessageDialog(_objRes[2].ToString(), 2, 1);
                Environment.Exit(-1);
            }
        }
    }
}
