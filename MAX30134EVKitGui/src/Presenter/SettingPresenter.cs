/*
 * Keeps the evaluation-kit GUI tabs in step with the sensor's registers: it turns view edits into
 * register writes, and reads registers back into the views. The constructor subscribes every
 * handler to the connection state and to the six views. All register traffic goes through the
 * repository's cached protocol, and field names are resolved through its register map. Almost
 * every handler does nothing unless ConnectState is Device, so writes and reads only happen after
 * the start-up sequence (DeviceInit, then DeviceInitRead, then Device) has run through
 * OnConnectStateConnectStateChanged. Voltages are converted to and from 12-bit DAC codes using the
 * reference voltage held in the repository's value object, optionally corrected by per-DAC gain
 * and offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Logging;
using Welrevex.SensorCommon.Registers;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;

namespace MAX30134EVKitGui.Presenter
{
    /// <summary>
    /// Holds no register data of its own; every value shown comes from the protocol at the time of
    /// the call, and every edit is forwarded at once.
    /// </summary>
    public class SettingPresenter
    {
        /// <summary>
        /// Shared by all instances; used to log each bit-field write coming from the views.
        /// </summary>
        static readonly ILog Log = LogManager.GetLogger<SettingPresenter>();
        /// <summary>
        /// Both the source of the start-up state machine and the gate for all device access;
        /// handlers compare its ConnectState with Device before touching the protocol.
        /// </summary>
        readonly ConnectionState connectState;
        readonly MAX30134Repo repo;
        /// <summary>
        /// Lookup table of trim and phase-advance values keyed by clock divider and fine frequency;
        /// read when the EIS or CV/SWV clock changes.
        /// </summary>
        readonly CalibrationSweepModel calibrationModel;
        /// <summary>
        /// Supplies the gain and offset used for each of the four DACs (see GetDacNCalibration).
        /// </summary>
        readonly IConfigurationSetting configSetting;
        readonly IFormView formView;
        readonly ISensorAdcView sensorAdcView;
        readonly ISystemView systemView;
        readonly IEisView eisView;
        readonly ICVSwvView cvSwvView;
        readonly IConversionView conversionView;

        /// <summary>
        /// All collaborators are stored before any event is subscribed, so a handler that fires
        /// right away already finds them set.
        /// </summary>
        public SettingPresenter(ConnectionState connectState, MAX30134Repo repo, CalibrationSweepModel calibrationModel,
                                IConfigurationSetting configSetting, IFormView formView, ISensorAdcView sensorAdcView,
                                ISystemView systemView, IEisView eisView, ICVSwvView cvSwvView, IConversionView conversionView)
        {
            this.connectState = connectState;
            this.repo = repo;
            this.formView = formView;
            this.calibrationModel = calibrationModel;
            this.configSetting = configSetting;
            this.sensorAdcView = sensorAdcView;
            this.systemView = systemView;
            this.eisView = eisView;
            this.cvSwvView = cvSwvView;
            this.conversionView = conversionView;

            //connect ui events.
            connectState.ConnectStateChanged += OnConnectStateConnectStateChanged;
            connectState.Messages += OnConnectStateMessages;

            formView.SensorAdcTabSelected += OnFormViewSensorAdcTabSelected;
            formView.EisTabSelected += OnFormViewEisTabSelected;
            formView.CVSwvTabSelected += OnFormViewCVSwvTabSelected;
            formView.SystemTabSelected += OnFormViewSystemTabSelected;
            formView.ConversionTabSelected += OnFormViewConversionTabSelected;

            sensorAdcView.BitFieldWrite += OnSensorAdcViewBitFieldWrite;
            sensorAdcView.DacVoltageChanged += OnSensorAdcViewDacVoltageChanged;

            systemView.BitFieldWrite += OnSystemViewBitFieldWrite;

            // EIS and CV/SWV share one write handler, because both edit the same EIS_* fields and
            // both reflect the DAC selection.
            eisView.BitFieldWrite += OnViewBitFieldWrite;
            cvSwvView.BitFieldWrite += OnViewBitFieldWrite;
            conversionView.BitFieldWrite += OnConversionViewBitFieldWrite;

            eisView.ClockFrequencyChanged += OnEisViewClockFrequencyChanged;
            eisView.RunCalibration += OnEisViewRunCalibration;

            cvSwvView.ClockPeriodChanged += OnCVSwvViewClockPeriodChanged;
            cvSwvView.DacStepMillivoltChanged += OnCVSwvViewDacStepMillivoltChanged;
            cvSwvView.DacStopVoltageChanged += OnCVSwvViewDacStopVoltageChanged;

            // A change of sensor reloads the Sensor ADC tab, because fields starting with "_"
            // resolve to different per-sensor registers.
            sensorAdcView.SelectedSensorChanged += OnSensorAdcViewSelectedSensorChanged;
        }

        /// <summary>
        /// These three properties read through the repository on every access, so they always use
        /// whatever protocol, map and value object the repository currently holds.
        /// </summary>
        IMAX30134CachedProtocol Protocol { get { return repo.MAX30134CachedProtocol; } }
        Map Map { get { return repo.MAX30134RegisterMap; } }
        IMAX30134Value Value { get { return repo.MAX30134Value; } }

        /// <summary>
        /// Masks value to the field's width, then writes only the field's bit range, from Index up
        /// to Index + Width - 1. For example, a 3-bit field at index 4 written with 10 gets 10
        /// &amp; 7 = 2 in bits 6..4. Returns the looked-up field so the caller can reuse it.
        /// </summary>
        BitField GetBitFieldAndWrite(string bitFieldName, int value)
        {
            BitField bf = Map.GetBitField(bitFieldName);
            int v = value;
            v &= (1 << bf.Width) - 1;
            Protocol.RegisterWrite(bf.Address, bf.Index + bf.Width - 1, bf.Index, v);

            return bf;
        }

        /// <summary>
        /// Picks a calibration pair by substring match on the field name, so "DACA_CODE",
        /// "DACA_CODE_MSB" and the like all map to DAC A. Any other name gets gain 1 and offset 0,
        /// which leaves the voltage-to-code conversion unchanged.
        /// </summary>
        Tuple<double, double> GetDacNCalibration(string bitFieldName)
        {
            double gain = 1;
            double offset = 0;
            if (bitFieldName.Contains("DACA"))
            {
                gain = configSetting.SensorAdcCalibrationSetting.DacAGain;
                offset = configSetting.SensorAdcCalibrationSetting.DacAOffset;
            }
            else if (bitFieldName.Contains("DACB"))
            {
                gain = configSetting.SensorAdcCalibrationSetting.DacBGain;
                offset = configSetting.SensorAdcCalibrationSetting.DacBOffset;
            }
            else if (bitFieldName.Contains("DACC"))
            {
                gain = configSetting.SensorAdcCalibrationSetting.DacCGain;
                offset = configSetting.SensorAdcCalibrationSetting.DacCOffset;
            }
            else if (bitFieldName.Contains("DACD"))
            {
                gain = configSetting.SensorAdcCalibrationSetting.DacDGain;
                offset = configSetting.SensorAdcCalibrationSetting.DacDOffset;
            }

            return new Tuple<double, double>(gain, offset);
        }

        /// <summary>
        /// Converts a requested voltage into a 12-bit code and shows both the code and the voltage
        /// that code really produces. It then writes the code split across the _MSB and _LSB
        /// fields. Both the voltage-change handler and the calibration-change message use it, so
        /// they share one rounding and clamping rule.
        /// </summary>
        void ProcessAndWriteDacValue(string dacBitField, double valueRequest)
        {
            double referenceVolts = Value.ReferenceVoltage;
            double lsbVolts = referenceVolts / Math.Pow(2, 12);
            double gain = 1;
            double offset = 0;
            Tuple<double, double> calibrationValues = GetDacNCalibration(dacBitField);
            gain = calibrationValues.Item1;
            offset = calibrationValues.Item2;

            // The code is rounded and then clamped to 0..4095, so out-of-range requests saturate
            // instead of wrapping. For example, with a reference of 2.048 V, the LSB is 0.5 mV; a
            // request of 1.0 V with gain 1 and offset 0 gives code 2000.
            int valueWrite = (int)Math.Round(gain * ((valueRequest + offset) / lsbVolts));
            if (valueWrite < 0)
            {
                valueWrite = 0;
            }
            else if (valueWrite > Math.Pow(2, 12) - 1)
            {
                valueWrite = (int)(Math.Pow(2, 12) - 1);
            }

            // Converts the clamped code back to volts, so the view shows the voltage actually set
            // rather than the one asked for. For example, a 3.0 V request on a 2.048 V reference
            // saturates at 4095 and shows about 2.0475 V.
            double valueResult = (valueWrite * lsbVolts / gain) - offset;

            sensorAdcView.DisplayBitField(dacBitField, valueWrite);
            sensorAdcView.DisplayDacValue(dacBitField, valueResult);

            // Bits 11..4 go to the _MSB field and bits 3..0 to the _LSB field. For example, 2000
            // (0x7D0) writes 0x7D and 0x0.
            int vl = (valueWrite >> 4) & 0xFF;
            Protocol.RegisterWrite(dacBitField + "_MSB", vl);
            vl = valueWrite & 0x0F;
            Protocol.RegisterWrite(dacBitField + "_LSB", vl);
        }

        /// <summary>
        /// Two-stage start-up. DeviceInit writes a fixed sequence of register values grouped by tab
        /// and then sets DeviceInitRead. The DeviceInitRead case reads every tab back and sets
        /// Device, which enables the other handlers. Any other state is ignored here.
        /// </summary>
        void OnConnectStateConnectStateChanged(object sender, EventArgs e)
        {
            switch (connectState.ConnectState)
            {
                case ConnectState.DeviceInit:
                {
                    //Conversion Setup
                    Protocol.RegisterWrite(0x14, 0x01);
                    Protocol.RegisterWrite(0x0F, 0xFE);
                    Protocol.RegisterWrite(0x20, 0xC0);
                    Protocol.RegisterWrite(0x21, 0xA0);
                    Protocol.RegisterWrite(0x23, 0x03);
                    Protocol.RegisterWrite(0x24, 0x01);

                    //EIS Setup
                    Protocol.RegisterWrite(0x55, 0x01);
                    Protocol.RegisterWrite(0x56, 0x04);
                    Protocol.RegisterWrite(0x60, 0xC0);
                    Protocol.RegisterWrite(0x68, 0x01);
                    Protocol.RegisterWrite(0x69, 0xC8);
                    Protocol.RegisterWrite(0x6A, 0x01);
                    Protocol.RegisterWrite(0x6B, 0x64);

                    //CV/SWV Setup
                    Protocol.RegisterWrite(0x78, 0x18);
                    Protocol.RegisterWrite(0x79, 0x70);
                    Protocol.RegisterWrite(0x7A, 0x05);
                    Protocol.RegisterWrite(0x7B, 0xE4);
                    Protocol.RegisterWrite(0x7C, 0x03);
                    Protocol.RegisterWrite(0x7D, 0x03);

                    //System
                    Protocol.RegisterWrite(0x80, 0x80);
                    Protocol.RegisterWrite(0xA0, 0x04);

                    // Advances the state only after all the start-up writes have been issued, so
                    // the read-back stage sees the initialised registers.
                    connectState.ConnectState = ConnectState.DeviceInitRead;
                }
                    break;
                case ConnectState.DeviceInitRead:
                {
                    ReadAndDisplayAllRegisters();
                    connectState.ConnectState = ConnectState.Device;
                }
                    break;
            }
        }

        /// <summary>
        /// Reacts to application-wide messages published on the connection state. A message with no
        /// matching case, or a calibration change while not in Device state, is ignored.
        /// </summary>
        void OnConnectStateMessages(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case (MessageUI.UpdateRegisters):
                    ReadAndDisplayAllRegisters();
                    break;
                case (MessageUI.VoltageReferenceChanged):
                    {
                        // Builds the 16 allowed CV/SWV step sizes in millivolts, one to sixteen
                        // LSBs. With a 2.048 V reference these run from 0.5 mV to 8 mV. They match
                        // the 4-bit EIS_DAC_INC range checked in
                        // OnCVSwvViewDacStepMillivoltChanged.
                        List<double> stepVoltageEntries = new List<double>();
                        for (int i = 0; i < 16; i++)
                            stepVoltageEntries.Add((i + 1) * Value.ReferenceVoltage * 1000 / Math.Pow(2, 12));

                        cvSwvView.SetStepVoltageDropdownItems(stepVoltageEntries);
                    }
                    break;
                // Re-applies the voltage each DAC view currently shows, so that new gain and
                // offset values change the written codes at once. The guard keeps this from
                // writing before start-up has finished.
                case (MessageUI.DacSoftwareCalibrationChanged) when connectState.ConnectState == ConnectState.Device:
                    ProcessAndWriteDacValue("DACA_CODE", sensorAdcView.DacAVoltage);
                    ProcessAndWriteDacValue("DACB_CODE", sensorAdcView.DacBVoltage);
                    ProcessAndWriteDacValue("DACC_CODE", sensorAdcView.DacCVoltage);
                    ProcessAndWriteDacValue("DACD_CODE", sensorAdcView.DacDVoltage);
                    break;
            }
        }

        /// <summary>
        /// Converts the requested EIS clock frequency into a divider and fine-frequency pair, then
        /// applies the matching calibration values. When the device is not connected, only the
        /// computed divider and fine frequency are displayed.
        /// </summary>
        void OnEisViewClockFrequencyChanged(object sender, Welrevex.SensorCommon.View.EventArgs<double> e)
        {
            Tuple<int, int> clkDivNFineFreq = EisCalculator.FrequencyToValues(e.Value);
            int clkDiv = clkDivNFineFreq.Item1;
            int fineFreq = clkDivNFineFreq.Item2;
            BitField acMode = Map.GetBitField("AC_MODE");
            // Left at 0 when disconnected, so no clamping is applied in that case.
            int acModeVal = 0;
            if (connectState.ConnectState == ConnectState.Device)
                acModeVal = Protocol.RegisterReadCache(acMode);
            // In AC_MODE 1 or 2 the divider is limited to 7..14. For example, a computed 5 becomes
            // 7 and a computed 16 becomes 14.
            if ((acModeVal == 1) || (acModeVal == 2))
            {
                if (clkDiv < 7)
                {
                    clkDiv = 7;
                }
                else if (clkDiv > 14)
                {
                    clkDiv = 14;
                }
            }
            if (connectState.ConnectState == ConnectState.Device)
            {
                Protocol.RegisterWrite("EIS_CLK_DIV", clkDiv);
                Protocol.RegisterWrite("EIS_FINE_FREQ", fineFreq);
                // The casts assume the divider fits in a byte and the fine frequency in a signed
                // byte, which is how the calibration table is keyed.
                CalibrationValue cv = calibrationModel.GetCalibrationValue((byte)clkDiv, (sbyte)fineFreq);
                // With no stored calibration for this pair, zero trims and zero phase advance are
                // written, so values from a previous frequency do not carry over.
                if (cv == null)
                {
                    cv = new CalibrationValue((byte)clkDiv, (sbyte)fineFreq);
                    cv.FastTrim = 0;
                    cv.SlowTrim = 0;
                    cv.PhaseAdvance = 0;
                }
                Protocol.RegisterWrite("FAST_TRIM_ADJ", cv.FastTrim);
                Protocol.RegisterWrite("SLOW_TRIM_ADJ", cv.SlowTrim);
                Protocol.RegisterWrite("EIS_PHASE_ADVANCE", cv.PhaseAdvance);
                
                eisView.DisplayBitField("FAST_TRIM_ADJ", cv.FastTrim);
                eisView.DisplayBitField("SLOW_TRIM_ADJ", cv.SlowTrim);
                eisView.DisplayBitField("EIS_PHASE_ADVANCE", cv.PhaseAdvance);
            }
            eisView.DisplayBitField("EIS_CLK_DIV", clkDiv);
            eisView.DisplayBitField("EIS_FINE_FREQ", fineFreq);
        }

        /// <summary>
        /// Runs the kit's frequency-trim calibration, then shows the trims it set.
        /// </summary>
        void OnEisViewRunCalibration(object sender, EventArgs e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                Protocol.EisCalibration((byte)SerialDevice.EisCalibration.FrequencyTrim);
                // Reads the trims with ReadBitField rather than the cache-read calls used
                // elsewhere, because the calibration routine has just changed them on the device.
                eisView.DisplayBitField("FAST_TRIM_ADJ", Protocol.ReadBitField("FAST_TRIM_ADJ"));
                eisView.DisplayBitField("SLOW_TRIM_ADJ", Protocol.ReadBitField("SLOW_TRIM_ADJ"));
            }
        }

        /// <summary>
        /// Each tab-selected handler refreshes its tab from the device only when connected and when
        /// that view is enabled.
        /// </summary>
        void OnFormViewConversionTabSelected(object sender, EventArgs e)
        {
            if ((connectState.ConnectState == ConnectState.Device) && (conversionView.Enabled))
            {
                ReadAndDisplayConversion();
            }
        }

        void OnFormViewEisTabSelected(object sender, EventArgs e)
        {
            if ((connectState.ConnectState == ConnectState.Device) && (eisView.Enabled))
            {
                ReadAndDisplayEis();
            }
        }

        void OnFormViewCVSwvTabSelected(object sender, EventArgs e)
        {
            if ((connectState.ConnectState == ConnectState.Device) && (cvSwvView.Enabled))
            {
                ReadAndDisplayCVSwv();
            }
        }

        void OnFormViewSensorAdcTabSelected(object sender, EventArgs e)
        {
            if ((connectState.ConnectState == ConnectState.Device) && (sensorAdcView.Enabled))
            {
                // The view gets the current reference before the read, so the DAC voltages it
                // derives use the right scale.
                sensorAdcView.ReferenceVoltage = repo.MAX30134Value.ReferenceVoltage;
                ReadAndDisplaySensorAdc();
            }
        }

        /// <summary>
        /// Translates Sensor ADC field names into register writes. DAC codes are 12 bits split 8/4
        /// across _MSB and _LSB. Thresholds are 16 bits split 8/8 and are per sensor. Other names
        /// starting with "_" are prefixed with "S" and the selected sensor. Any other name is
        /// written as given.
        /// </summary>
        void OnSensorAdcViewBitFieldWrite(object sender, BitFieldEventArgs e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                string fieldName = e.Name;
                switch (fieldName)
                {
                    case "DACA_CODE":
                    case "DACB_CODE":
                    case "DACC_CODE":
                    case "DACD_CODE":
                    {
                        int vl = (e.Value >> 4) & 0xFF;
                        Protocol.RegisterWrite(fieldName + "_MSB", vl);
                        vl = e.Value & 0x0F;
                        Protocol.RegisterWrite(fieldName + "_LSB", vl);
                    }
                        break;
                    case "_LO_THRESH":
                    case "_HI_THRESH":
                    {
                        // With sensor 2 selected, "_LO_THRESH" becomes "S2_LO_THRESH"; a value of
                        // 0x1234 then writes 0x12 to the _MSB field and 0x34 to the _LSB field.
                        string fldName = "S" + sensorAdcView.SelectedSensor + fieldName;
                        Log.Info("Write Bit Field: " + fldName + " Value: 0x" + e.Value.ToString("X2"));
                        int vl = (e.Value >> 8) & 0xFF;
                        Protocol.RegisterWrite(fldName + "_MSB", vl);
                        vl = e.Value & 0xFF;
                        Protocol.RegisterWrite(fldName + "_LSB", vl);
                        break;
                    }
                    default:
                        if (fieldName.StartsWith("_"))
                        {
                            string fldName = "S" + sensorAdcView.SelectedSensor + fieldName;
                            Log.Info("Write Bit Field: " + fieldName + " Value: 0x" + e.Value.ToString("X2"));
                            Protocol.RegisterWrite(fldName, e.Value);
                        }
                        else
                        {
                            Log.Info("Write Bit Field: " + e.Name + " Value: 0x" + e.Value.ToString("X2"));
                            Protocol.RegisterWrite(e.Name, e.Value);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Validates a voltage typed into a DAC box against 0..VREF before converting it. A
        /// rejected entry restores the box from the cached code, so the view keeps showing what the
        /// device holds.
        /// </summary>
        void OnSensorAdcViewDacVoltageChanged(object sender, DacVoltageEventArgs e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                double referenceVolts = Value.ReferenceVoltage;
                double lsbVolts = referenceVolts / Math.Pow(2, 12);

                double gain = 1;
                double offset = 0;
                Tuple<double, double> calibrationValues = GetDacNCalibration(e.BitField);
                gain = calibrationValues.Item1;
                offset = calibrationValues.Item2;

                //check if input voltage is within range
                if ((e.Value < 0) || (e.Value > referenceVolts))
                {
                    formView.MessageBoxShow("DAC voltage must be between 0V and VREF (on Conversion Setup tab).");
                    int ValueLSB = Protocol.RegisterReadCache(Map.GetBitField(e.BitField + "_LSB"));
                    int ValueMSB = Protocol.RegisterReadCache(Map.GetBitField(e.BitField + "_MSB"));
                    // Rebuilds the 12-bit code from the cached field values (MSB << 4 | LSB) and
                    // converts it back to volts with the same gain and offset used when writing.
                    double valueResult = (ValueMSB << 4 | ValueLSB) * lsbVolts / gain - offset;
                    
                    sensorAdcView.DisplayDacValue(e.BitField, valueResult);
                    return;
                }

                ProcessAndWriteDacValue(e.BitField, e.Value);
            }
        }

        /// <summary>
        /// System thresholds are 16-bit values split into _MSB and _LSB bytes. Unlike the Sensor
        /// ADC thresholds, their names are used as given, with no sensor prefix.
        /// </summary>
        void OnSystemViewBitFieldWrite(object sender, BitFieldEventArgs e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                Log.Info("Write Bit Field: " + e.Name + " Value: 0x" + e.Value.ToString("X2"));
                string fieldName = e.Name;
                if ((e.Name.Contains("_LO_THRESH")) || (e.Name.Contains("_HI_THRESH")))
                {
                    // The byte casts keep only 8 bits of each half. A negative value, such as a
                    // signed temperature threshold, is therefore written as its two's-complement
                    // bytes; for example, -10 writes 0xFF and 0xF6.
                    int vh = (byte)(e.Value >> 8);
                    int vl = (byte)(e.Value & 0xFF);
                    Log.Info("Write Bit Field: " + fieldName + " Value: 0x" + e.Value.ToString("X2"));
                    Protocol.RegisterWrite(fieldName + "_MSB", vh);
                    Protocol.RegisterWrite(fieldName + "_LSB", vl);
                }
                else
                {
                    Protocol.RegisterWrite(fieldName, e.Value);
                }
            }
        }

        /// <summary>
        /// Uses the same name rules as the Sensor ADC thresholds and per-sensor fields, but matches
        /// the threshold names exactly rather than by substring.
        /// </summary>
        void OnConversionViewBitFieldWrite(object sender, BitFieldEventArgs e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                Log.Info("Write Bit Field: " + e.Name + " Value: 0x" + e.Value.ToString("X2"));

                if ((e.Name == "_LO_THRESH") || (e.Name == "_HI_THRESH"))
                {
                    int vh = (e.Value >> 8);
                    int vl = (e.Value & 0xFF);
                    string fieldName = "S" + sensorAdcView.SelectedSensor + e.Name;
                    Log.Info("Write Bit Field: " + fieldName + " Value: 0x" + e.Value.ToString("X2"));
                    Protocol.RegisterWrite(fieldName + "_MSB", vh);
                    Protocol.RegisterWrite(fieldName + "_LSB", vl);
                }
                else if (e.Name.StartsWith("_"))
                {
                    string fieldName = "S" + sensorAdcView.SelectedSensor + e.Name;
                    Log.Info("Write Bit Field: " + fieldName + " Value: 0x" + e.Value.ToString("X2"));
                    Protocol.RegisterWrite(fieldName, e.Value);
                }
                else
                {
                    Log.Info("Write Bit Field: " + e.Name + " Value: 0x" + e.Value.ToString("X2"));
                    Protocol.RegisterWrite(e.Name, e.Value);
                }

                // A change to the reference mode or value changes the LSB size, so a
                // VoltageReferenceChanged message is published. OnConnectStateMessages answers
                // that message by rebuilding the step-voltage list.
                if ((e.Name == "REF_MODE") || (e.Name == "REF_VAL"))
                {
                    connectState.PublishMessage(MessageUI.VoltageReferenceChanged);
                }
            }
        }

        void OnSensorAdcViewSelectedSensorChanged(object sender, EventArgs e)
        {
            if ((connectState.ConnectState == ConnectState.Device) && (sensorAdcView.Enabled))
            {
                ReadAndDisplaySensorAdc();
            }
        }

        void OnFormViewSystemTabSelected(object sender, EventArgs e)
        {
            if ((connectState.ConnectState == ConnectState.Device) && (systemView.Enabled))
            {
                systemView.ReferenceVoltage = repo.MAX30134Value.ReferenceVoltage;
                ReadAndDisplaySystem();
            }
        }

        /// <summary>
        /// Turns a clock period into an EIS_CLK_DIV value on two scales that meet at 80. Above 80
        /// the divider is -log2(f / 160000); otherwise it is 11 - log2(f / 80). For example, a
        /// value of 1.0 gives f = 1000 and a divider of round(7.32) = 7, and 100 gives f = 10 and a
        /// divider of 14, capped to 10.
        /// </summary>
        void OnCVSwvViewClockPeriodChanged(object sender, Welrevex.SensorCommon.View.EventArgs<double> e)
        {
            double frequency = 1 / (e.Value / 1000.0);
            int clkDiv = 0;
            if (frequency > 80)
            {
                clkDiv = (int)Math.Round((-1) * (Math.Log((frequency / 160000)) / Math.Log(2)));
            }
            else
            {
                clkDiv = (int)Math.Round((-1) * (Math.Log((frequency / 80)) / Math.Log(2)) + 11);
            }

            // Only an upper cap of 10 is applied, the same limit that OnViewBitFieldWrite applies
            // after an AC_MODE change.
            if (clkDiv > 10)
            {
                clkDiv = 10;
            }

            if (connectState.ConnectState == ConnectState.Device)
            {
                Protocol.RegisterWrite("EIS_CLK_DIV", clkDiv);
                // The view shows the divider as read back from the cache after the write, rather
                // than the computed one.
                int newClkDiv = Protocol.ReadBitFieldCache("EIS_CLK_DIV");
                cvSwvView.DisplayBitField("EIS_CLK_DIV", newClkDiv);

                // Looks up calibration with fine frequency 0, since this path sets no fine
                // frequency. Only the two trims are applied; phase advance is left as it is.
                CalibrationValue cv = calibrationModel.GetCalibrationValue((byte)clkDiv, 0);
                if (cv == null)
                {
                    cv = new CalibrationValue((byte)clkDiv, 0);
                    cv.FastTrim = 0;
                    cv.SlowTrim = 0;
                    cv.PhaseAdvance = 0;
                }
                Protocol.RegisterWrite("FAST_TRIM_ADJ", cv.FastTrim);
                Protocol.RegisterWrite("SLOW_TRIM_ADJ", cv.SlowTrim);

                cvSwvView.DisplayBitField("FAST_TRIM_ADJ", cv.FastTrim);
                cvSwvView.DisplayBitField("SLOW_TRIM_ADJ", cv.SlowTrim);
            }
        }

        /// <summary>
        /// Converts a step size in millivolts into the 4-bit EIS_DAC_INC, where code n means n + 1
        /// LSBs. With a 2.048 V reference, 3 mV gives 3 × 2 - 1 = 5. Anything outside 0..15 shows
        /// the allowed range and writes nothing.
        /// </summary>
        void OnCVSwvViewDacStepMillivoltChanged(object sender, Welrevex.SensorCommon.View.EventArgs<double> e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                int dac = (int)Math.Round(((e.Value / 1000.0) * Math.Pow(2, 12) / Value.ReferenceVoltage) - 1);
                if ((dac < 0) || (dac >= (1 << 4)))
                {
                    formView.MessageBoxShow("DAC step voltage value is limited between VREF / 2^12 (" + (1000 * Value.ReferenceVoltage / Math.Pow(2, 12)).ToString() + ") and 16 * VREF / 2^12 (" + (16000 * Value.ReferenceVoltage / Math.Pow(2, 12)).ToString() + ").");
                    return;
                }
                cvSwvView.DisplayBitField("EIS_DAC_INC", dac);
                Protocol.RegisterWrite("EIS_DAC_INC", dac);
            }
        }

        /// <summary>
        /// Converts a stop voltage into a 12-bit code; with a 2.048 V reference, 1.0 V gives 2000.
        /// A code of 4096 or more, such as VREF itself, or a negative one is refused with a
        /// message.
        /// </summary>
        void OnCVSwvViewDacStopVoltageChanged(object sender, Welrevex.SensorCommon.View.EventArgs<double> e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                int dac = (int)Math.Round(e.Value / Value.ReferenceVoltage * Math.Pow(2, 12));
                if ((dac < 0) || (dac >= (1 << 12)))
                {
                    formView.MessageBoxShow("Stop voltage value is limited between the range of 0V to the reference voltage minus one LSB.", "DAC Stop Voltage Range");
                    return;
                }
                cvSwvView.DisplayBitField("EIS_DAC_STOP", dac);
                // Shows the voltage of the rounded code rather than the typed value, so the
                // display matches what is written.
                cvSwvView.DisplayDacStopVoltage((dac / Math.Pow(2, 12)) * Value.ReferenceVoltage);
                BitField eisDacStopMSB = Map.GetBitField("EIS_DAC_STOP_MSB");
                // The MSB part is written to the whole register at the field's address, shifted
                // right by the field's FieldIndex. The LSB part is written only into the field's
                // own bit range, so other bits in that register are kept.
                Protocol.RegisterWrite(eisDacStopMSB.Address, (dac >> eisDacStopMSB.FieldIndex) & 0xFF);
                BitField eisDacStopLSB = Map.GetBitField("EIS_DAC_STOP_LSB");
                Protocol.RegisterWrite(eisDacStopLSB.Address, eisDacStopLSB.Width + eisDacStopLSB.Index - 1, eisDacStopLSB.Index, dac & 0x0F);
            }
        }

        /// <summary>
        /// Shared by the EIS and CV/SWV tabs. The 12-bit EIS_DAC_STOP code is split into its _MSB
        /// and _LSB fields here, the same way as the stop-voltage handler, because the view reports
        /// it as one value.
        /// </summary>
        void OnViewBitFieldWrite(object sender, BitFieldEventArgs e)
        {
            if (connectState.ConnectState == ConnectState.Device)
            {
                if (e.Name == "EIS_DAC_STOP")
                {
                    byte writeMSB = (byte)((e.Value >> 4) & 0xFF);
                    byte writeLSB = (byte)(e.Value & 0x0F);
                    Protocol.RegisterWrite(e.Name + "_MSB", writeMSB);
                    Protocol.RegisterWrite(e.Name + "_LSB", writeLSB);
                }
                else
                {
                    Log.Info("Write Bit Field: " + e.Name + " Value: 0x" + e.Value.ToString("X2"));
                    Protocol.RegisterWrite(e.Name, e.Value);

                    // Writing EIS_DAC_SEL changes which DAC's voltage both the EIS and CV/SWV tabs
                    // show, so that display is refreshed right away.
                    if (e.Name == "EIS_DAC_SEL")
                    {
                        UpdateEisDacSelect();
                    }
                    else if (e.Name == "AC_MODE")
                    {
                        // After an AC_MODE change the divider is read from the device and capped
                        // at 10 if larger. The capped value is written back and shown on the
                        // CV/SWV tab.
                        int clkDiv = Protocol.ReadBitField("EIS_CLK_DIV");
                        if (clkDiv > 10)
                        {
                            clkDiv = 10;
                            GetBitFieldAndWrite("EIS_CLK_DIV", clkDiv);
                        }
                        cvSwvView.DisplayBitField("EIS_CLK_DIV", clkDiv);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes every tab in a fixed order. The Conversion step ends by publishing
        /// VoltageReferenceChanged, which refreshes the step list.
        /// </summary>
        void ReadAndDisplayAllRegisters()
        {
            ReadAndDisplaySensorAdc();
            ReadAndDisplayEis();
            ReadAndDisplayCVSwv();
            ReadAndDisplayConversion();
            ReadAndDisplaySystem();
        }

        /// <summary>
        /// Uses the same three-pass pattern as the other read methods. First it collects the
        /// distinct register addresses of the view's fields, then reads each address once, then
        /// extracts each field by shift and mask. EIS_DAC_STOP is the one combined field, and both
        /// of its halves' addresses are read.
        /// </summary>
        void ReadAndDisplayCVSwv()
        {
            HashSet<int> uniqueRegistersList = new HashSet<int>();
            Dictionary<int, int> addressNValueList = new Dictionary<int, int>();
            foreach (string field in cvSwvView.BitFields)
            {
                if (field == "EIS_DAC_STOP")
                {
                    BitField bf = Map.GetBitField(field + "_MSB");
                    uniqueRegistersList.Add(bf.Address);
                    bf = Map.GetBitField(field + "_LSB");
                    uniqueRegistersList.Add(bf.Address);
                }
                else
                {
                    BitField bf = Map.GetBitField(field);
                    uniqueRegistersList.Add(bf.Address);
                }
            }
            foreach (int address in uniqueRegistersList)
            {
                // Each address is read exactly once, even when several fields share a register;
                // Add would throw on a duplicate, but the HashSet above rules that out.
                addressNValueList.Add(address, Protocol.RegisterRead(address));
            }
            foreach (string field in cvSwvView.BitFields)
            {
                if (field == "EIS_DAC_STOP")
                {
                    BitField bf = Map.GetBitField(field + "_MSB");
                    BitField bf2 = Map.GetBitField(field + "_LSB");
                    // Extracts each half by its own Index and Width. For example, a register value
                    // of 0xB5 with index 4 and width 3 gives (0xB5 >> 4) & 7 = 3.
                    byte regVal = (byte)((addressNValueList[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1));
                    byte regVal2 = (byte)((addressNValueList[bf2.Address] >> bf2.Index) & ((1 << bf2.Width) - 1));
                    // The MSB half is shifted up by its FieldIndex and the LSB half is ORed in,
                    // giving the 12-bit stop code, which is also shown as a voltage.
                    int regValMSBLSB = (regVal << bf.FieldIndex) | regVal2;
                    cvSwvView.DisplayBitField(field, regValMSBLSB);
                    cvSwvView.DisplayDacStopVoltage(regValMSBLSB * Value.ReferenceVoltage / Math.Pow(2, 12));
                }
                else
                {
                    BitField bf = Map.GetBitField(field);
                    int regVal = (addressNValueList[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
                    cvSwvView.DisplayBitField(field, regVal);
                }
            }
            // Runs after the fields are shown, so the DAC readout reflects the EIS_DAC_SEL value
            // just displayed.
            UpdateEisDacSelect();
        }

        void ReadAndDisplayConversion()
        {
            HashSet<int> uniqueRegistersList = new HashSet<int>();
            Dictionary<int, int> addressNValueList = new Dictionary<int, int>();
            foreach (string field in conversionView.BitFields)
            {
                // MCU_CLOCK_GEN is skipped in both passes, so it gets no map lookup and no display
                // here.
                if (field == "MCU_CLOCK_GEN")
                    continue;
                BitField bf = Map.GetBitField(field);
                uniqueRegistersList.Add(bf.Address);
            }
            foreach (int address in uniqueRegistersList)
            {
                addressNValueList.Add(address, Protocol.RegisterRead(address));
            }
            foreach (string field in conversionView.BitFields)
            {
                if (field == "MCU_CLOCK_GEN")
                    continue;
                BitField bf = Map.GetBitField(field);
                int regVal = (addressNValueList[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
                conversionView.DisplayBitField(field, regVal);
            }
            BitField bfPartID = Map.GetBitField("PART_ID");
            // Reads the part ID through the cache, which keeps it out of the batched read above.
            byte partID = (byte)Protocol.RegisterReadCache(bfPartID);
            conversionView.DisplayPartID(partID);

            // Published after every Conversion refresh, since the reference fields may have
            // changed on the device.
            connectState.PublishMessage(MessageUI.VoltageReferenceChanged);
        }

        /// <summary>
        /// Same batched read as the other tabs, with no combined fields. It then refreshes the DAC
        /// readout and shows the phase advance as a signed value, which overrides the unsigned
        /// value just displayed.
        /// </summary>
        void ReadAndDisplayEis()
        {
            HashSet<int> uniqueRegistersList = new HashSet<int>();
            Dictionary<int, int> addressNValueList = new Dictionary<int, int>();
            foreach (string field in eisView.BitFields)
            {
                BitField bf = Map.GetBitField(field);
                uniqueRegistersList.Add(bf.Address);
            }
            foreach (int address in uniqueRegistersList)
            {
                addressNValueList.Add(address, Protocol.RegisterRead(address));
            }
            foreach (string field in eisView.BitFields)
            {
                BitField bf = Map.GetBitField(field);
                int regVal = (addressNValueList[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
                eisView.DisplayBitField(field, regVal);
            }
            UpdateEisDacSelect();
            UpdatePhaseAdvance();
        }

        /// <summary>
        /// Resolves the same names as OnSensorAdcViewBitFieldWrite in both passes, so reads and
        /// writes address the same registers. DAC codes and thresholds need both their _MSB and
        /// _LSB addresses.
        /// </summary>
        void ReadAndDisplaySensorAdc()
        {
            HashSet<int> uniqueRegistersList = new HashSet<int>();
            Dictionary<int, int> addressNValueList = new Dictionary<int, int>();
            foreach (string field in sensorAdcView.BitFields)
            {
                string fieldName = field;
                switch (field)
                {
                    case "DACA_CODE":
                    case "DACB_CODE":
                    case "DACC_CODE":
                    case "DACD_CODE":
                    {
                        fieldName = field;
                        BitField bf = Map.GetBitField(fieldName + "_MSB");
                        uniqueRegistersList.Add(bf.Address);
                        bf = Map.GetBitField(fieldName + "_LSB");
                        uniqueRegistersList.Add(bf.Address);
                    }
                        break;
                    case "_LO_THRESH":
                    case "_HI_THRESH":
                    {
                        fieldName = "S" + sensorAdcView.SelectedSensor + field;

                        BitField bf = Map.GetBitField(fieldName + "_MSB");
                        uniqueRegistersList.Add(bf.Address);
                        bf = Map.GetBitField(fieldName + "_LSB");
                        uniqueRegistersList.Add(bf.Address);
                    }
                        break;
                    default:
                        if (field.StartsWith("_"))
                        {
                            fieldName = "S" + sensorAdcView.SelectedSensor + field;
                            BitField bf = Map.GetBitField(fieldName);
                            uniqueRegistersList.Add(bf.Address);
                        }
                        else
                        {
                            BitField bf = Map.GetBitField(fieldName);
                            uniqueRegistersList.Add(bf.Address);
                        }
                        break;
                }
            }
            foreach (int address in uniqueRegistersList)
            {
                addressNValueList.Add(address, Protocol.RegisterRead(address));
            }
            foreach (string field in sensorAdcView.BitFields)
            {
                string fieldName = field;
                switch (field)
                {
                    case "DACA_CODE":
                    case "DACB_CODE":
                    case "DACC_CODE":
                    case "DACD_CODE":
                    {
                        fieldName = field;
                        BitField bf = Map.GetBitField(fieldName + "_MSB");
                        // Builds the DAC code from whole register values: the MSB register shifted
                        // left by 4, ORed with the LSB register shifted right by 4. For example,
                        // registers 0x7D and 0x00 give 2000.
                        int value = addressNValueList[bf.Address] << 4;
                        bf = Map.GetBitField(fieldName + "_LSB");
                        value = value | (addressNValueList[bf.Address] >> 4);
                        sensorAdcView.DisplayBitField(field, value);
                        double gain = 1;
                        double offset = 0;
                        Tuple<double, double> calibrationValues = GetDacNCalibration(field);
                        gain = calibrationValues.Item1;
                        offset = calibrationValues.Item2;
                        // Same conversion as the write path, in another order: code × VREF / (gain
                        // × 4096) - offset.
                        sensorAdcView.DisplayDacValue(field, value * Value.ReferenceVoltage / (gain * (Math.Pow(2, 12))) - offset);
                    }
                        break;
                    case "_LO_THRESH":
                    case "_HI_THRESH":
                    {
                        fieldName = "S" + sensorAdcView.SelectedSensor + field;
                        BitField bf = Map.GetBitField(fieldName + "_MSB");
                        // Thresholds are 16-bit: the full MSB register goes in the high byte and
                        // the full LSB register in the low byte, with no sign handling.
                        int value = addressNValueList[bf.Address] << 8;
                        bf = Map.GetBitField(fieldName + "_LSB");
                        value = value | addressNValueList[bf.Address];
                        sensorAdcView.DisplayBitField(field, value);
                        break;
                    }
                    default:
                        if (field.StartsWith("_"))
                        {
                            fieldName = "S" + sensorAdcView.SelectedSensor + field;
                            BitField bf = Map.GetBitField(fieldName);
                            int regVal = (addressNValueList[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
                            sensorAdcView.DisplayBitField(field, regVal);
                        }
                        else
                        {
                            BitField bf = Map.GetBitField(fieldName);
                            int regVal = (addressNValueList[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
                            sensorAdcView.DisplayBitField(field, regVal);
                        }
                        break;
                }
            }
            // The integration choices offered depend on CLK_SEL: 0 selects the low-clock set and
            // any other value the high-clock set.
            int value_clkSel = Protocol.RegisterReadCache(Map.GetBitField("CLK_SEL"));
            if (value_clkSel == 0)
            {
                sensorAdcView.SetIntegrationOptions(SensorAdcView.IntegrationOption.ClockSelectLow);
            }
            else
            {
                sensorAdcView.SetIntegrationOptions(SensorAdcView.IntegrationOption.ClockSelectHigh);
            }
        }

        /// <summary>
        /// Like the Sensor ADC read, but threshold names are used as given. Temperature thresholds
        /// are read as signed values and the other thresholds as unsigned.
        /// </summary>
        void ReadAndDisplaySystem()
        {
            HashSet<int> uniqueRegistersList = new HashSet<int>();
            Dictionary<int, int> addressNValueList = new Dictionary<int, int>();
            foreach (string field in systemView.BitFields)
            {
                string fieldName = field;
                if ((field.Contains("_LO_THRESH")) || (field.Contains("_HI_THRESH")))
                {
                    fieldName = field;
                    BitField bf = Map.GetBitField(fieldName + "_MSB");
                    uniqueRegistersList.Add(bf.Address);
                    bf = Map.GetBitField(fieldName + "_LSB");
                    uniqueRegistersList.Add(bf.Address);
                }
                else
                {
                    BitField bf = Map.GetBitField(fieldName);
                    uniqueRegistersList.Add(bf.Address);
                }
            }
            foreach (int address in uniqueRegistersList)
            {
                addressNValueList.Add(address, Protocol.RegisterRead(address));
            }
            foreach (string field in systemView.BitFields)
            {
                string fieldName = field;
                if (field.Contains("TEMP_LO_THRESH") || field.Contains("TEMP_HI_THRESH"))
                {
                    fieldName = field;
                    BitField bf = Map.GetBitField(fieldName + "_MSB");
                    int regVal = addressNValueList[bf.Address] << 8;
                    bf = Map.GetBitField(fieldName + "_LSB");
                    regVal = regVal | addressNValueList[bf.Address];
                    // Treats the 16-bit temperature threshold as two's complement, so 0xFFF6
                    // (65526) is shown as -10.
                    if (regVal > 0x7FFF)
                        regVal = regVal - 0x10000;
                    systemView.DisplayBitField(field, regVal);
                }
                else if (field.Contains("_LO_THRESH") || field.Contains("_HI_THRESH"))
                {
                    fieldName = field;
                    BitField bf = Map.GetBitField(fieldName + "_MSB");
                    int regVal = addressNValueList[bf.Address] << 8;
                    bf = Map.GetBitField(fieldName + "_LSB");
                    regVal = regVal | addressNValueList[bf.Address];
                    systemView.DisplayBitField(field, regVal);
                }
                else
                {
                    BitField bf = Map.GetBitField(fieldName);
                    int regVal = (addressNValueList[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
                    systemView.DisplayBitField(field, regVal);
                }
            }
        }

        /// <summary>
        /// Shows the voltage and enable state of whichever DAC EIS_DAC_SEL picks (0 = A through 3 =
        /// D) on both the EIS and CV/SWV tabs. A value outside 0..3 returns before anything is
        /// displayed.
        /// </summary>
        void UpdateEisDacSelect()
        {
            BitField eisDacSelect = Map.GetBitField("EIS_DAC_SEL");
            int eisDacSelVal = Protocol.RegisterReadCache(eisDacSelect);
            string eisDacCode, eisDacEn;
            eisDacCode = eisDacEn = string.Empty;
            if ((eisDacSelVal < 0) || (eisDacSelVal > 3))
                return;
            switch (eisDacSelVal)
            {
                case 0:
                    eisDacCode = "DACA_CODE";
                    eisDacEn = "DACA_EN";
                    break;
                case 1:
                    eisDacCode = "DACB_CODE";
                    eisDacEn = "DACB_EN";
                    break;
                case 2:
                    eisDacCode = "DACC_CODE";
                    eisDacEn = "DACC_EN";
                    break;
                case 3:
                    eisDacCode = "DACD_CODE";
                    eisDacEn = "DACD_EN";
                    break;
            }
            BitField eisDACSelCodeMSB = Map.GetBitField(eisDacCode + "_MSB");
            BitField eisDACSelCodeLSB = Map.GetBitField(eisDacCode + "_LSB");
            int valueMSB = Protocol.RegisterReadCache(eisDACSelCodeMSB);
            int valueLSB = Protocol.RegisterReadCache(eisDACSelCodeLSB);
            // Rebuilds the code as MSB << MSB.FieldIndex ORed with LSB >> LSB.FieldIndex and
            // scales it by VREF / 4096 with no calibration. This can differ from the calibrated
            // voltages on the Sensor ADC tab.
            double dacVoltage = ((valueMSB << eisDACSelCodeMSB.FieldIndex | (valueLSB >> eisDACSelCodeLSB.FieldIndex)) * Value.ReferenceVoltage / Math.Pow(2, 12));
            BitField eisDACSelEn = Map.GetBitField(eisDacEn);
            int bfValueDACSelEn = Protocol.RegisterReadCache(eisDACSelEn);
            // A nonzero enable field counts as enabled.
            eisView.DisplayDacValue(dacVoltage, eisDacSelVal, bfValueDACSelEn == 0 ? false : true);
            cvSwvView.DisplayDacValue(dacVoltage, eisDacSelVal, bfValueDACSelEn == 0 ? false : true);
        }

        /// <summary>
        /// The phase advance is an 8-bit signed value, so a cached 200 is shown as -56, and 127 and
        /// below show unchanged.
        /// </summary>
        void UpdatePhaseAdvance()
        {
            BitField eisPhaseAdvance = Map.GetBitField("EIS_PHASE_ADVANCE");
            int eisPhaseAdvanceVal = Protocol.RegisterReadCache(eisPhaseAdvance);
            eisView.DisplayBitField(eisPhaseAdvance.Name, eisPhaseAdvanceVal > 127 ? eisPhaseAdvanceVal - 256 : eisPhaseAdvanceVal);
        }


    }
}
