/*
 * Moves eighteen gain and offset calibration numbers between a stored setting object and a
 * configuration view. The view is filled from the stored setting when the presenter is built and
 * each time the form is opened or cancelled, so unsaved edits never outlive a closed form. The
 * Default button only refills the view. Nothing reaches storage until OK passes the zero-gain
 * check; then every value is copied back and saved, and a DAC-change message is published if any
 * DAC value differed.
 */
using System;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;
using Welrevex.SensorCommon.View;

namespace MAX30134EVKitGui.Presenter
{
    /// <summary>
    /// Software configuration presenter
    /// </summary>
    public class SoftwareConfigurationPresenter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectState">Connection state model</param>
        /// <param name="calModel">Calibration setting model</param>
        /// <param name="configForm">Configuration form</param>
        /// <param name="formView">Form view</param>
        public SoftwareConfigurationPresenter(ConnectionState connectState,
                                      IConfigurationSetting calModel,
                                      IConfigurationForm configForm,
                                      IFormView formView)
        {
            this.calModel = calModel;
            this.configForm = configForm;
            this.configView = configForm.ConfigurationView;
            this.formView = formView;
            this.connectState = connectState;
            // All fields are assigned before the handlers are attached, so every handler finds
            // them set.
            configView.CancelClicked += OnConfigViewCancelClicked;
            configView.DefaultClicked += OnConfigViewDefaultClicked;
            configView.OKClicked += OnConfigViewOKClicked;
            formView.SoftwareConfigurationClicked += OnFormViewSoftwareConfigurationClicked;
            // Fills the view once up front, so it already holds the stored values before the form
            // is first opened.
            configView.DisplayValues(GetSensorAdcDCCalibrationValues());
        }

        /// <summary>
        /// Builds a fresh CalibrationValues from the stored setting on each call. The view gets a
        /// snapshot, and edits in the view do not touch the model until OK copies them back.
        /// </summary>
        private CalibrationValues GetSensorAdcDCCalibrationValues()
        {
            return new CalibrationValues()
            {
                DacAGain = calModel.SensorAdcCalibrationSetting.DacAGain,
                DacAOffset= calModel.SensorAdcCalibrationSetting.DacAOffset,
                DacBGain = calModel.SensorAdcCalibrationSetting.DacBGain,
                DacBOffset = calModel.SensorAdcCalibrationSetting.DacBOffset,
                DacCGain = calModel.SensorAdcCalibrationSetting.DacCGain,
                DacCOffset = calModel.SensorAdcCalibrationSetting.DacCOffset,
                DacDGain = calModel.SensorAdcCalibrationSetting.DacDGain,
                DacDOffset = calModel.SensorAdcCalibrationSetting.DacDOffset,
                Sensor1AdcGain = calModel.SensorAdcCalibrationSetting.Sensor1AdcGain,
                Sensor2AdcGain = calModel.SensorAdcCalibrationSetting.Sensor2AdcGain,
                Sensor3AdcGain = calModel.SensorAdcCalibrationSetting.Sensor3AdcGain,
                Sensor4AdcGain = calModel.SensorAdcCalibrationSetting.Sensor4AdcGain,
                Sensor1AdcOffset = calModel.SensorAdcCalibrationSetting.Sensor1AdcOffset,
                Sensor2AdcOffset = calModel.SensorAdcCalibrationSetting.Sensor2AdcOffset,
                Sensor3AdcOffset = calModel.SensorAdcCalibrationSetting.Sensor3AdcOffset,
                Sensor4AdcOffset = calModel.SensorAdcCalibrationSetting.Sensor4AdcOffset,
                SystemAdcGain = calModel.SensorAdcCalibrationSetting.SystemAdcGain,
                SystemAdcOffset = calModel.SensorAdcCalibrationSetting.SystemAdcOffset,
            };
        }

        private void OnConfigViewCancelClicked(object sender, EventArgs e)
        {
            // Refilling after hiding discards whatever the user typed, so the next open starts
            // from the stored values; the open handler refills as well.
            configForm.Hide();
            configView.DisplayValues(GetSensorAdcDCCalibrationValues());
        }

        private void OnConfigViewDefaultClicked(object sender, EventArgs e)
        {
            // Neutral values: gain 1.0 and offset 0.0 for the four DACs, the four sensor ADCs and
            // the system ADC. Only the view changes here; a later Cancel still restores the stored
            // values.
            CalibrationValues defaultValues = new CalibrationValues
            {
                DacAGain = 1.0,
                DacAOffset = 0.0,
                DacBGain = 1.0,
                DacBOffset = 0.0,
                DacCGain = 1.0,
                DacCOffset = 0.0,
                DacDGain = 1.0,
                DacDOffset = 0.0,
                Sensor1AdcGain = 1.0,
                Sensor2AdcGain = 1.0,
                Sensor3AdcGain = 1.0,
                Sensor4AdcGain = 1.0,
                Sensor1AdcOffset = 0.0,
                Sensor2AdcOffset = 0.0,
                Sensor3AdcOffset = 0.0,
                Sensor4AdcOffset = 0.0,
                SystemAdcGain = 1.0,
                SystemAdcOffset = 0.0
            };
            configView.DisplayValues(defaultValues);
        }

        private void OnConfigViewOKClicked(object sender, EventArgs<CalibrationValues> e)
        {
            // The four sensor ADC gains are tested against exactly 0.0. On failure the handler
            // returns before any copy, so the model is untouched and the form stays open for
            // correction.
            if (e.Value.Sensor1AdcGain == 0.0 ||
                e.Value.Sensor2AdcGain == 0.0 ||
                e.Value.Sensor3AdcGain == 0.0 ||
                e.Value.Sensor4AdcGain == 0.0)
            {
                formView.MessageBoxShow("Gain cannot be set to zero.", "Gain Error");
                return;
            }
            // The comparison runs before the copy below overwrites the stored values; done
            // afterwards it would always find them equal. It uses exact equality, so typing 1.0
            // over a stored 1.0 leaves the flag false, while any edit to one of the eight DAC
            // gains or offsets sets it. Sensor and system ADC edits are saved but never set the
            // flag.
            bool dacsChanged = false;
            if (calModel.SensorAdcCalibrationSetting.DacAGain != e.Value.DacAGain ||
                calModel.SensorAdcCalibrationSetting.DacAOffset != e.Value.DacAOffset ||
                calModel.SensorAdcCalibrationSetting.DacBGain != e.Value.DacBGain ||
                calModel.SensorAdcCalibrationSetting.DacBOffset != e.Value.DacBOffset ||
                calModel.SensorAdcCalibrationSetting.DacCGain != e.Value.DacCGain ||
                calModel.SensorAdcCalibrationSetting.DacCOffset != e.Value.DacCOffset ||
                calModel.SensorAdcCalibrationSetting.DacDGain != e.Value.DacDGain ||
                calModel.SensorAdcCalibrationSetting.DacDOffset != e.Value.DacDOffset)
            {
                dacsChanged = true;
            }
            // All eighteen values are copied, whether they changed or not.
            calModel.SensorAdcCalibrationSetting.DacAGain = e.Value.DacAGain;
            calModel.SensorAdcCalibrationSetting.DacAOffset = e.Value.DacAOffset;
            calModel.SensorAdcCalibrationSetting.DacBGain = e.Value.DacBGain;
            calModel.SensorAdcCalibrationSetting.DacBOffset = e.Value.DacBOffset;
            calModel.SensorAdcCalibrationSetting.DacCGain = e.Value.DacCGain;
            calModel.SensorAdcCalibrationSetting.DacCOffset = e.Value.DacCOffset;
            calModel.SensorAdcCalibrationSetting.DacDGain = e.Value.DacDGain;
            calModel.SensorAdcCalibrationSetting.DacDOffset = e.Value.DacDOffset;
            calModel.SensorAdcCalibrationSetting.Sensor1AdcGain = e.Value.Sensor1AdcGain;
            calModel.SensorAdcCalibrationSetting.Sensor2AdcGain = e.Value.Sensor2AdcGain;
            calModel.SensorAdcCalibrationSetting.Sensor3AdcGain = e.Value.Sensor3AdcGain;
            calModel.SensorAdcCalibrationSetting.Sensor4AdcGain = e.Value.Sensor4AdcGain;
            calModel.SensorAdcCalibrationSetting.Sensor1AdcOffset = e.Value.Sensor1AdcOffset;
            calModel.SensorAdcCalibrationSetting.Sensor2AdcOffset = e.Value.Sensor2AdcOffset;
            calModel.SensorAdcCalibrationSetting.Sensor3AdcOffset = e.Value.Sensor3AdcOffset;
            calModel.SensorAdcCalibrationSetting.Sensor4AdcOffset = e.Value.Sensor4AdcOffset;
            calModel.SensorAdcCalibrationSetting.SystemAdcGain = e.Value.SystemAdcGain;
            calModel.SensorAdcCalibrationSetting.SystemAdcOffset = e.Value.SystemAdcOffset;
            // Saving comes before hiding and before publishing, so the new values are already
            // stored when the message goes out.
            calModel.Save();
            configForm.Hide();
            // need to update the DACs since there is a chance it changes
            if (dacsChanged)
            {
                // Published only when a DAC value differed, so pressing OK with unchanged DAC
                // values sends nothing.
                connectState.PublishMessage(MessageUI.DacSoftwareCalibrationChanged);
            }
        }

        private void OnFormViewSoftwareConfigurationClicked(object sender, EventArgs e)
        {
            // Refreshes before showing, so the form never opens with stale or unsaved values.
            configView.DisplayValues(GetSensorAdcDCCalibrationValues());
            configForm.Show();
        }

        private IConfigurationSetting calModel;
        private IConfigurationForm configForm;
        private IConfigurationView configView;
        private IFormView formView;
        private ConnectionState connectState;
    }
}
