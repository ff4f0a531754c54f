using System;
using System.Windows.Forms;
using Microsoft.Win32;

using System.Linq.Expressions;
using System.Security.Claims;

using System.Security.Principal;

namespace Velderia.Properties {
    /// <summary>
    /// 설정 클래스에 대한 클래스입니다.
    /// </summary>
    internal sealed partial class Settings {
        
        public Settings() {
        }
        #region

        public int FanSaveAddr = 1;

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string ComPort
        {
            get { return this["ComPort"].ToString(); }
            set { this["ComPort"] = value; }
        }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("0")]
        public decimal DecOptFlowMKSM
        {
            get { return System.Convert.ToDecimal(this["DecOptFlowMKSM"]); }
            set { this["DecOptFlowMKSM"] = System.Convert.ToInt32(value); }
        }        

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("50")]
        public decimal FanDuty
        {
            get { return System.Convert.ToDecimal(this["FanDuty"]); }
            set { this["FanDuty"] = System.Convert.ToInt32(value); }
        }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("30")]
        public decimal FanLIQC
        {
            get { return System.Convert.ToDecimal(this["FanLIQC"]); }
            set { this["FanLIQC"] = System.Convert.ToInt32(value); }
        }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("86")]
        public decimal FanLIQF
        {
            get { return System.Convert.ToDecimal(this["FanLIQF"]); }
            set { this["FanLIQF"] = System.Convert.ToInt32(value); }
        }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("30")]
        public decimal FanCH1C
        {
            get { return System.Convert.ToDecimal(this["FanCH1C"]); }
            set { this["FanCH1C"] = System.Convert.ToInt32(value); }
        }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("86")]
        public decimal FanCH1F
        {
            get { return System.Convert.ToDecimal(this["FanCH1F"]); }
            set { this["FanCH1F"] = System.Convert.ToInt32(value); }
        }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("30")]
        public decimal FanCH2C
        {
            get { return System.Convert.ToDecimal(this["FanCH2C"]); }
            set { this["FanCH2C"] = System.Convert.ToInt32(value); }
        }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("86")]
        public decimal FanCH2F
        {
            get { return System.Convert.ToDecimal(this["FanCH2F"]); }
            set { this["FanCH2F"] = System.Convert.ToInt32(value); }
        }

        #endregion
    }
}
