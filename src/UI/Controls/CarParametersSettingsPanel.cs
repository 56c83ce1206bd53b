/*
 * Shows a vehicle's engine parameters and applies each edit twice: first to
 * JobSettingHelper.JobSettings.CarParmamters, then, when a device is connected, as a device
 * command. SetControlsState fills the controls from a CarParametersSettings model with
 * AutoSendFlag cleared, so those programmatic changes are not sent. The handlers read the new
 * value from their control, store it in the settings, and pass it through SendCMDWrap to the
 * CMDHelper that the Load event takes from the hosting form. ApplyLang sets the texts and list
 * items from LangHelper.CurrentWords.
 */
using D07.Client.Helpers;
using D07.Client.UI.Forms;
using D07.Models.Enums;
using D07.Models.Settings;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace D07.Client.UI.Controls {
    public partial class CarParametersSettingsPanel : UserControl, IMultLang {
        #region Properties

        /// <summary>
        /// Stays false until the end of SetControlsState, so changes raised during construction,
        /// list binding or model loading are neither sent nor, in most handlers, saved.
        /// </summary>
        bool AutoSendFlag;
        /// <summary>
        /// Taken from the hosting form on Load and set to null on Dispose, so nothing can be sent
        /// before the panel is loaded.
        /// </summary>
        CMDHelper CMDHelper;

        #endregion

        #region Construction and Load

        /// <summary>
        /// ApplyLang binds the three lists here, so SetControlsState can select items by value.
        /// </summary>
        public CarParametersSettingsPanel() {
            InitializeComponent();
            ApplyLang();
        }

        public void SetControlsState(CarParametersSettings model) {
            AutoSendFlag = false;

            // Only 3 maps to the first item; any other count selects the second item, whose value
            // is 4.
            ddlCylinders.SelectedIndex = (model.Cylinders == 3 ? 0 : 1);
            // The lists hold enum names as values, so the model's enum is matched through
            // ToString.
            ddlIgnitionType.SelectedValue = model.IgnitionType.ToString();
            ddlInjection.SelectedValue = model.Injection.ToString();

            rbLPG.Checked = model.FuelType == FuelTypes.LPG;
            rbCNG.Checked = model.FuelType == FuelTypes.CNG;

            rbSensor.Checked = model.PRMSource == PRMSources.Sensor;
            rbInjectionNozzle.Checked = model.PRMSource == PRMSources.Nozzle;

            cbNoInjAutoOff.Checked = model.NoInjAutoOff;
            cbHotStart.Checked = model.HotStart;

            // Set back only after every control is filled, so user edits from here on are saved
            // and sent.
            AutoSendFlag = true;
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the binding shows the
        /// localized Key and returns the Value as SelectedValue.
        /// </summary>
        void SetControlsValues() {
            ddlCylinders.DisplayMember = "Key";
            ddlCylinders.ValueMember = "Value";

            ddlIgnitionType.DisplayMember = "Key";
            ddlIgnitionType.ValueMember = "Value";

            ddlInjection.DisplayMember = "Key";
            ddlInjection.ValueMember = "Value";

            // The cylinder list holds int values and the other two hold enum names as strings; the
            // handlers parse them back to those types.
            this.ddlCylinders.DataSource = new KeyValuePair<string, int>[] { new KeyValuePair<string, int>(LangWords["302_5"], 3),  new KeyValuePair<string, int>(LangWords["302_6"], 4)};
            this.ddlIgnitionType.DataSource = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>(LangWords["302_8"], IgnitionTypes.Coil.ToString()), new KeyValuePair<string, string>(LangWords["302_9"], IgnitionTypes.DoubleCoil.ToString()), new KeyValuePair<string, string>(LangWords["302_10"], IgnitionTypes.SingleCoil.ToString()) };
            this.ddlInjection.DataSource = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>(LangWords["302_12"], Injections.Injection.ToString()), new KeyValuePair<string, string>(LangWords["302_13"], Injections.SingleInjectionector.ToString()), new KeyValuePair<string, string>(LangWords["302_14"], Injections.DoubleInjectionector.ToString()) };

        }

        void SetControllersLabel() {

            labCylinders.Text = LangWords["302_4"];
            labFuelType.Text = LangWords["302_1"];
            labIgnitionType.Text = LangWords["302_7"];
            labInjection.Text = LangWords["302_11"];
            labRPMSource.Text = LangWords["302_15"];
            rbCNG.Text = LangWords["302_3"];
            rbLPG.Text = LangWords["302_2"];
            rbInjectionNozzle.Text = LangWords["302_17"];
            rbSensor.Text = LangWords["302_16"];
            cbNoInjAutoOff.Text = LangWords["302_18"];
            cbHotStart.Text = LangWords["302_19"];
        }

        #endregion

        #region Event Handle

        /// <summary>
        /// rbLPG and rbCNG share panel1, so this one handler fires when either is chosen; unchecked
        /// LPG means CNG.
        /// </summary>
        private void rbLPG_CheckedChanged(object sender, EventArgs e) {
            if (!AutoSendFlag) return;
            var temp = rbLPG.Checked ? FuelTypes.LPG : FuelTypes.CNG;
            JobSettingHelper.JobSettings.CarParmamters.FuelType = temp;
            if (!CanSend()) return;

            SendCMDWrap(() => Devices.DeviceController.Instence.SetFuelType(temp));
        }

        private void ddlCylinders_SelectedIndexChanged(object sender, EventArgs e) {
            if (!AutoSendFlag) return;

            // Goes through ToString so the boxed int from the KeyValuePair value can be parsed.
            var temp = int.Parse(ddlCylinders.SelectedValue.ToString());
            JobSettingHelper.JobSettings.CarParmamters.Cylinders = temp;
            if (!CanSend()) return;

            SendCMDWrap(() => Devices.DeviceController.Instence.SetCylinders(temp));
        }

        private void ddlIgnitionType_SelectedIndexChanged(object sender, EventArgs e) {
            if (!AutoSendFlag) return;

            // The string cast and Enum.Parse both rely on the list values being IgnitionTypes
            // names.
            var temp = (IgnitionTypes)Enum.Parse(typeof(IgnitionTypes), (string)ddlIgnitionType.SelectedValue);
            JobSettingHelper.JobSettings.CarParmamters.IgnitionType = temp;
            if (!CanSend()) return;

            SendCMDWrap(() => Devices.DeviceController.Instence.SetIgnitionType(temp));
        }

        private void ddlInjection_SelectedIndexChanged(object sender, EventArgs e) {
            if (!AutoSendFlag) return;

            var temp = (Injections)Enum.Parse(typeof(Injections), (string)ddlInjection.SelectedValue);
            JobSettingHelper.JobSettings.CarParmamters.Injection = temp;
            if (!CanSend()) return;

            SendCMDWrap(() => Devices.DeviceController.Instence.SetInjection(temp));
        }

        private void rbSensor_CheckedChanged(object sender, EventArgs e) {
            if (!AutoSendFlag) return;

            var temp = rbSensor.Checked ? PRMSources.Sensor : PRMSources.Nozzle;
            JobSettingHelper.JobSettings.CarParmamters.PRMSource = temp;
            if (!CanSend()) return;

            SendCMDWrap(() => Devices.DeviceController.Instence.SetPRMSource(temp));
        }



        /// <summary>
        /// There is no AutoSendFlag check here, so SetControlsState also writes this value into the
        /// settings; CanSend still stops the command.
        /// </summary>
        private void cbNoInjAutoOff_CheckedChanged(object sender, EventArgs e) {
            var temp = cbNoInjAutoOff.Checked;
            JobSettingHelper.JobSettings.CarParmamters.NoInjAutoOff = temp;
            if (!CanSend()) return;

            SendCMDWrap(() => Devices.DeviceController.Instence.SetNoInjAutoOff(temp));
        }

        /// <summary>
        /// Works like cbNoInjAutoOff_CheckedChanged: the value is always saved, and sent only when
        /// CanSend allows.
        /// </summary>
        private void cbHotStart_CheckedChanged(object sender, EventArgs e) {
            var temp = cbHotStart.Checked;
            JobSettingHelper.JobSettings.CarParmamters.HotStart = temp;
            if (!CanSend()) return;

            SendCMDWrap(() => Devices.DeviceController.Instence.SetHotStart(temp));
        }



        #endregion

        #region 多语言支持
        public Dictionary<string, string> LangWords { get; set; }
        /// <summary>
        /// Rebinding replaces the list items, so the selections have to be restored with
        /// SetControlsState afterwards.
        /// </summary>
        public void ApplyLang() {
            LangWords = LangHelper.CurrentWords;
            SetControllersLabel();
            SetControlsValues();
        }
        #endregion

        #region Tools

        /// <summary>
        /// Both conditions are needed: the flag blocks programmatic changes and the connection
        /// check blocks offline sends, while the settings edit is kept either way.
        /// </summary>
        bool CanSend() {
            return AutoSendFlag && Devices.DeviceController.Instence.Status.IsConniction;
        }

        /// <summary>
        /// The command runs through the helper's locking wrapper, with 2000 as its second argument.
        /// </summary>
        void SendCMDWrap(Action func) {
            CMDHelper.CMDWrapperWithLock(func, 2000);
        }

        #endregion

        private void CarParametersSettingsPanel_Disposed(object sender, EventArgs e) {
            CMDHelper = null;
        }

        /// <summary>
        /// Requires the panel to sit on a form that implements IHasCMDHelper; otherwise form is
        /// null and the next line throws.
        /// </summary>
        public void SetCmdHelper() {
            var form = this.FindForm() as IHasCMDHelper;
            CMDHelper = form.CMDHelper;
        }

        /// <summary>
        /// The Disposed handler is attached here, together with the helper lookup, so the helper
        /// reference is dropped when the panel is disposed.
        /// </summary>
        private void CarParametersSettingsPanel_Load(object sender, EventArgs e) {
            Disposed += new EventHandler(CarParametersSettingsPanel_Disposed);
            SetCmdHelper();
        }
    }
}
