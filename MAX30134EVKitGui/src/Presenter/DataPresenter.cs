/*
 * Runs the Data Results tab: it starts and stops measurements on the kit, turns each line read by
 * a StreamWorker into displayed values, and writes optional CSV logs. Stream lines arrive off the
 * UI thread; FIFO words are converted to units in ToUnits, queued in pendingRows and drawn in
 * batches on each timer tick, while EIS real and imaginary words are paired per channel before an
 * impedance is shown. A stop runs in a fixed order: StopStream flags stopping and stops the
 * worker, then the worker's StopComplete tells the kit to stop and completes streamStopped. The
 * start handler awaits streamStopped, and a software sweep repeats this once per table row.
 */
using Common.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.SerialDevice;
using MAX30134EVKitGui.View;
using Welrevex.SensorCommon.Registers;
using Welrevex.SensorCommon.View;
using Welrevex.Utility;

namespace MAX30134EVKitGui.Presenter
{
    /// <summary>
    /// Presenter for the Data Results tab. It starts and stops measurements, shows every FIFO word
    /// in units, the status lamps and the EIS impedance, runs the software sweep over the
    /// calibration/sweep table, and writes the FIFO and EIS file logs.
    /// </summary>
    public class DataPresenter
    {
        private static readonly ILog Log = LogManager.GetLogger<DataPresenter>();
        /// <summary>
        /// Serves both as the label ToUnits returns for EIS admittance and as the marker
        /// ProcessFifo checks to send a word to EIS pairing, so both uses change together.
        /// </summary>
        private const string AdmittanceUnits = "µS";

        private readonly ConnectionState connectState;
        private readonly MAX30134Repo repo;
        private readonly CalibrationSweepModel calSweepModel;
        private readonly IConfigurationSetting configSetting;
        private readonly IDataView dataView;
        private readonly IFormView formView;
        private readonly IFileLog fifoLog;
        private readonly IFileLog eisLog;
        private readonly IUITimer uiTimer;
        private readonly IStreamWorker streamWorker;
        /// <summary>
        /// Holds the half-received real and imaginary values per channel; StartStream clears it so
        /// a pair never mixes two measurements.
        /// </summary>
        private readonly EisDataTracker eisTracker = new EisDataTracker();

        /// <summary>
        /// Rows waiting for the next timer tick. The stream adds to it and each tick empties it on
        /// the thread that built the presenter (the UI thread), so a batch never crosses a Clear
        /// and batches keep their order.
        /// </summary>
        private readonly List<DataView.DisplayData> pendingRows = new List<DataView.DisplayData>();
        /// <summary>
        /// Captured on the constructing thread; without a context the plain SynchronizationContext
        /// runs Send callbacks directly on the calling thread.
        /// </summary>
        private readonly SynchronizationContext uiContext = SynchronizationContext.Current ?? new SynchronizationContext();

        /// <summary>
        /// True from SetRunning(true) to SetRunning(false), so it spans a whole sweep and not just
        /// one stream.
        /// </summary>
        private bool running;
        /// <summary>
        /// Set by StopStream and reset by StartStream; while set, every incoming stream line is
        /// ignored.
        /// </summary>
        private bool stopping;
        /// <summary>
        /// Set by a Stop click or a disconnect and checked between sweep rows to end the sweep.
        /// </summary>
        private bool sweepCanceled;
        private bool fifoLogging;
        private bool eisLogging;
        /// <summary>
        /// Index of the next FIFO row; reset per stream, so each sweep row numbers its samples from
        /// 0.
        /// </summary>
        private int sampleCount;
        /// <summary>
        /// Samples after which a stream stops itself; 0, including when the view text is not a
        /// number, disables it.
        /// </summary>
        private int earlyStop;
        /// <summary>
        /// Recreated by each StartStream and completed by OnStreamWorkerStopComplete; the start
        /// handler awaits it.
        /// </summary>
        private TaskCompletionSource<bool> streamStopped;

        public DataPresenter(
            ConnectionState connectState,
            MAX30134Repo repo,
            CalibrationSweepModel calSweepModel,
            IConfigurationSetting configSetting,
            IDataView dataView,
            IFormView formView,
            IFileLog fifoLog,
            IFileLog eisLog,
            IUITimer uiTimer)
        {
            this.connectState = connectState;
            this.repo = repo;
            this.calSweepModel = calSweepModel;
            this.configSetting = configSetting;
            this.dataView = dataView;
            this.formView = formView;
            this.fifoLog = fifoLog;
            this.eisLog = eisLog;
            this.uiTimer = uiTimer;

            // The worker reads the kit on its own thread, so its handlers below run off the UI
            // thread.
            streamWorker = new StreamWorker(repo);
            streamWorker.StreamData += OnStreamWorkerStreamData;
            streamWorker.StopComplete += OnStreamWorkerStopComplete;

            connectState.ConnectStateChanged += OnConnectStateChanged;
            dataView.StartStopClicked += OnDataViewStartStopClicked;
            dataView.DataClearClicked += OnDataViewDataClearClicked;
            dataView.SweepModeClicked += OnDataViewSweepModeClicked;
            formView.DataTabSelected += OnFormViewDataTabSelected;
            formView.FilelogClicked += OnFormViewFilelogClicked;
            formView.EisFilelogClicked += OnFormViewEisFilelogClicked;

            // Rows gathered between ticks are shown together, so the view is redrawn per tick and
            // not per sample.
            uiTimer.Interval = 100;
            uiTimer.Elapsed += OnUITimerElapsed;
        }

        /// <summary>
        /// Re-read from the repo on every use instead of being stored at construction.
        /// </summary>
        private IMAX30134CachedProtocol Protocol { get { return repo.MAX30134CachedProtocol; } }
        private Map Map { get { return repo.MAX30134RegisterMap; } }
        private IMAX30134Value Value { get { return repo.MAX30134Value; } }

        private void OnConnectStateChanged(object sender, EventArgs e)
        {
            // A lost or closed connection ends the measurement; the kit is not told, since the
            // port is already gone.
            if (connectState.ConnectState == ConnectState.Disconnect && running)
            {
                // Stops a running sweep from moving on to its next row. The stop completion then
                // skips MeasurementStop, since the state is no longer Device.
                sweepCanceled = true;
                StopStream();
            }
        }

        private void OnDataViewDataClearClicked(object sender, EventArgs e)
        {
            // Locked because the stream thread may be adding rows at this moment; emptying the
            // queue keeps rows read before the click from appearing at the next tick.
            lock (pendingRows)
            {
                pendingRows.Clear();
            }
            dataView.ClearLoggedData();
        }

        private void OnDataViewSweepModeClicked(object sender, EventArgs e)
        {
            dataView.SetMode(dataView.SelectedMode);
        }

        /// <summary>
        /// Sensor detect is shown while any channel's detector is enabled; otherwise the view goes
        /// back to the auto/manual or sweep mode its controls select.
        /// </summary>
        private void OnFormViewDataTabSelected(object sender, EventArgs e)
        {
            // The mode is only reconsidered when connected and idle; during a run the view keeps
            // its current mode.
            if (connectState.ConnectState != ConnectState.Device || running)
                return;

            if (Protocol.ReadBitFieldCache("S1_DETECTOR_EN") + Protocol.ReadBitFieldCache("S2_DETECTOR_EN")
                + Protocol.ReadBitFieldCache("S3_DETECTOR_EN") + Protocol.ReadBitFieldCache("S4_DETECTOR_EN") > 0)
            {
                dataView.SetMode(DataView.Mode.SensorDetect);
            }
            else
            {
                dataView.SetMode(DataView.Mode.Auto);
                dataView.SetMode(dataView.SelectedMode);
            }
        }

        private void OnFormViewFilelogClicked(object sender, EventArgs<bool> e)
        {
            // If the file dialog is dismissed, this becomes false and SetFileLog puts the form's
            // control back to off.
            fifoLogging = OpenOrCloseLog(fifoLog, e.Value, "max30134_fifo_data",
                "Index, Time Stamp, Data[20:0] (hex), Tag, Tag Description, Data [15/11:0] (hex), Value, Units");
            formView.SetFileLog(fifoLogging);
        }

        private void OnFormViewEisFilelogClicked(object sender, EventArgs<bool> e)
        {
            eisLogging = OpenOrCloseLog(eisLog, e.Value, "max30134_eis_data",
                "Ch, Freq (Hz), Real (Ω), Imaginary (Ω), Magnitude (Ω), Phase (°)");
            formView.SetEisFileLog(eisLogging);
        }

        /// <summary>
        /// Asks for a file and writes the header when open is requested; closes the file
        /// otherwise. Returns whether the log is now open.
        /// </summary>
        private bool OpenOrCloseLog(IFileLog log, bool open, string fileName, string header)
        {
            // Opening with a dismissed dialog returns false without closing anything; only an
            // explicit close request closes the log.
            if (open && log.SelectCSVFile(fileName))
            {
                log.WriteLine(header);
                return true;
            }
            if (!open)
                log.Close();
            return false;
        }

        /// <summary>
        /// Async void, so the awaits below free the UI thread while a stream runs; a second click
        /// or a disconnect reaches StopStream, and its completion resumes this method.
        /// </summary>
        private async void OnDataViewStartStopClicked(object sender, EventArgs e)
        {
            // A second click is the Stop: it also cancels the rest of a sweep.
            if (running)
            {
                sweepCanceled = true;
                StopStream();
                return;
            }
            if (connectState.ConnectState != ConnectState.Device)
            {
                formView.MessageBoxShow("Connect to the device before starting a measurement.", "Start Measurement");
                return;
            }

            var mode = dataView.SelectedMode;
            if (mode != DataView.Mode.SweepMode)
            {
                // Maps the view mode to the kit's mode; any mode other than SensorDetect or Manual
                // starts Auto.
                var measurementMode = mode == DataView.Mode.SensorDetect ? MeasurementMode.SensorDetect
                    : mode == DataView.Mode.Manual ? MeasurementMode.Manual : MeasurementMode.Auto;
                if (!StartStream(measurementMode))
                    return;
                SetRunning(true);
                // Resumes only after OnStreamWorkerStopComplete has completed streamStopped,
                // whether the stop came from a click, an early stop or the kit's
                // end-of-measurement line.
                await streamStopped.Task;
                SetRunning(false);
                return;
            }

            // Software sweep: one manual measurement per complete row of the table.
            var rows = calSweepModel.Values;
            // Column i of each row holds the value for field i, and each value is cast to int
            // before it is written.
            var fields = calSweepModel.Fields;
            sweepCanceled = false;
            SetRunning(true);
            // Progress counts finished rows: with 4 rows, the first completed row shows 0.25 and
            // "1/4".
            dataView.DisplayProgress(0, "0/" + rows.Count);
            var done = 0;
            foreach (var row in rows)
            {
                try
                {
                    // Width 0 marks MAGNITUDE_CF, which is no register.
                    for (int i = 0; i < fields.Count; i++)
                    {
                        if (fields.ElementAt(i).Width != 0)
                            Protocol.RegisterWrite(fields.ElementAt(i).Name, (int)row[i]);
                    }
                }
                catch (MAX30134ProtocolException ex)
                {
                    Log.Error("Sweep register write failed.", ex);
                    formView.MessageBoxShow("Unable to write the sweep settings. " + ex.Message, "Software Sweep");
                    // A failed write ends the whole sweep; SetRunning(false) below still runs.
                    break;
                }
                // A failed start has already shown its message in StartStream, so the sweep just
                // ends.
                if (sweepCanceled || !StartStream(MeasurementMode.Manual))
                    break;
                await streamStopped.Task;
                // A row stopped by the user is not counted, so the progress stays at the last
                // finished row.
                if (sweepCanceled)
                    break;
                done++;
                dataView.DisplayProgress((double)done / rows.Count, done + "/" + rows.Count);
            }
            SetRunning(false);
        }

        private void SetRunning(bool start)
        {
            running = start;
            // Other views are disabled while running and re-enabled when the run or the whole
            // sweep ends.
            formView.SetNonStreamViewsEnable(!start);
            dataView.SetStarted(start);
        }

        /// <summary>
        /// Starts the measurement on the kit, then the reader. A kit error is shown and nothing
        /// else changes.
        /// </summary>
        private bool StartStream(MeasurementMode mode)
        {
            try
            {
                // If the kit rejects the start, none of the stream state below is reset and the
                // worker is not started.
                Protocol.MeasurementStart((int)mode, true);
            }
            catch (MAX30134ProtocolException ex)
            {
                Log.Error("Measurement start failed.", ex);
                formView.MessageBoxShow("Unable to start the measurement. Verify a sensor is selected in the Conversion Setup tab. " + ex.Message, "Start Measurement");
                return false;
            }
            // TryParse leaves 0 on failure, which turns early stop off for this stream.
            int.TryParse(dataView.EarlyStop, out earlyStop);
            sampleCount = 0;
            stopping = false;
            eisTracker.ClearAll();
            // Created before the worker starts, so a stop completion can never complete the
            // previous stream's source.
            streamStopped = new TaskCompletionSource<bool>();
            streamWorker.Start();
            return true;
        }

        private void StopStream()
        {
            // Set before the worker is stopped, so lines still arriving while it winds down are
            // dropped.
            stopping = true;
            streamWorker.Stop();
        }

        /// <summary>
        /// The kit is told to stop only now, once the reader no longer competes for its lines.
        /// </summary>
        private void OnStreamWorkerStopComplete(object sender, EventArgs e)
        {
            // After a disconnect the port is gone, so the kit is not addressed.
            if (connectState.ConnectState == ConnectState.Device)
            {
                try
                {
                    Protocol.MeasurementStop();
                }
                catch (Exception ex)
                {
                    // A failed stop is only logged, so the awaiting start handler or sweep still
                    // resumes below.
                    Log.Error("Measurement stop failed.", ex);
                }
            }
            // TrySetResult does not throw if the source has already been completed.
            streamStopped.TrySetResult(true);
        }

        private void OnStreamWorkerStreamData(object sender, EventArgs<StreamData> e)
        {
            // Lines still read after a stop request are dropped, so an early stop keeps its count.
            if (stopping)
                return;

            var data = e.Value;
            switch (data.Type)
            {
                case Command.StatusData:
                    dataView.DisplayStatus(DecodeStatus(data.Data));
                    break;
                case Command.FifoData:
                    ProcessFifo(data);
                    // With an early stop of 100, the row with index 99 raises sampleCount to 100
                    // and ends the stream.
                    if (earlyStop > 0 && sampleCount >= earlyStop)
                        StopStream();
                    break;
                case Command.Measurement:
                    // The kit's measurement line ends the stream the same way a Stop click does.
                    StopStream();
                    break;
            }
        }

        private void ProcessFifo(StreamData data)
        {
            // Three bytes, most significant first: 0x12, 0x34, 0x56 give 0x123456.
            var raw = data.Data[0] << 16 | data.Data[1] << 8 | data.Data[2];
            var fifo = FifoDataParser.Parse(raw);
            var value = ToUnits(fifo, out string units);
            var row = new DataView.DisplayData
            {
                Index = sampleCount++,
                Time = data.TimeStamp,
                Data = raw,
                Tag = fifo.Tag,
                TagDescription = fifo.TagDescription,
                DataField = fifo.Data,
                Value = value,
                Units = units
            };
            lock (pendingRows)
            {
                // Locked against the timer tick, which takes and empties the queue on the UI
                // thread.
                pendingRows.Add(row);
            }
            if (fifoLogging)
            {
                fifoLog.WriteLine(row.Index + ", " + row.Time + ", " + row.Data.ToString("X6") + ", " + row.Tag + ", "
                    + row.TagDescription + ", " + row.DataField.ToString("X4") + ", " + row.Value + ", " + row.Units);
            }

            // EIS real (tags 4 to 7) and imaginary (8 to 11) words pair up per channel.
            if (units == AdmittanceUnits)
            {
                // With tags 8 to 11 imaginary, tag 9 gives channel 9 - 8 + 1 = 2; real tag 5 gives
                // 5 - 4 + 1 = 2, the same channel.
                var imaginary = fifo.Tag >= FifoData.Sensor1EisImaginary;
                var channel = imaginary ? fifo.Tag - FifoData.Sensor1EisImaginary + 1 : fifo.Tag - FifoData.Sensor1EisReal + 1;
                // The value is divided by 1e6 to undo the µS scaling from ToUnits, so the tracker
                // holds siemens.
                eisTracker.Add(channel, imaginary ? EisDataTracker.Type.Susceptance : EisDataTracker.Type.Conductance, fifo.Data, value / 1e6);
                // An impedance is shown only once the tracker reports both halves ready for the
                // channel.
                if (eisTracker.Ready(channel))
                    DisplayEis(channel);
            }
        }

        private void DisplayEis(int channel)
        {
            // Takes the channel's stored value by index channel - 1; Clear below empties the
            // channel so the next pair starts fresh.
            var conductance = new double?[] { eisTracker.Conductance1, eisTracker.Conductance2, eisTracker.Conductance3, eisTracker.Conductance4 }[channel - 1].Value;
            var susceptance = new double?[] { eisTracker.Susceptance1, eisTracker.Susceptance2, eisTracker.Susceptance3, eisTracker.Susceptance4 }[channel - 1].Value;
            eisTracker.Clear(channel);

            // The frequency comes from the cached EIS_CLK_DIV and EIS_FINE_FREQ at display time.
            var eisData = new DataView.EisData(channel, EisCalculator.CodesToFrequency(EisClkDiv, EisFineFreq), conductance, susceptance);
            dataView.DisplayEisData(eisData);
            if (eisLogging)
            {
                eisLog.WriteLine(eisData.Channel + ", " + eisData.Frequency + ", " + eisData.Resistance + ", "
                    + eisData.Reactance + ", " + eisData.Magnitude + ", " + eisData.Phase);
            }
        }

        /// <summary>
        /// Reads the register cache, not the device.
        /// </summary>
        private int EisClkDiv { get { return Protocol.ReadBitFieldCache("EIS_CLK_DIV"); } }

        /// <summary>
        /// EIS_FINE_FREQ is 4-bit two's complement: codes 8 to 15 are -8 to -1.
        /// </summary>
        private int EisFineFreq
        {
            get
            {
                var fineFreq = Protocol.ReadBitFieldCache("EIS_FINE_FREQ");
                // Code 13 gives 13 - 16 = -3; codes 0 to 7 are returned unchanged.
                return fineFreq > 7 ? fineFreq - 16 : fineFreq;
            }
        }

        /// <summary>
        /// Converts a FIFO word to its value in units: sensor currents in nA from the full-scale
        /// range and the sensor ADC calibration, EIS words as admittance in µS corrected by the
        /// calibration's magnitude factor (CV/SWV currents in µA), system ADC inputs in V from the
        /// reference and gains with the system ADC calibration, and temperature in degrees C.
        /// Calibration follows the DAC convention: measured = gain * (actual + offset).
        /// </summary>
        private double ToUnits(FifoData fifo, out string units)
        {
            // Read once per word, so a change to the calibration settings applies from the next
            // FIFO word on.
            var calibration = configSetting.SensorAdcCalibrationSetting;
            var tag = fifo.Tag;
            switch (tag)
            {
                case FifoData.Sensor1DCCurrent:
                    units = "nA";
                    return fifo.Data * Value.Sensor1AdcFullScaleRangeNanoAmps / FifoData.SensorAdcMax / calibration.Sensor1AdcGain - calibration.Sensor1AdcOffset;
                case FifoData.Sensor2DCCurrent:
                    units = "nA";
                    return fifo.Data * Value.Sensor2AdcFullScaleRangeNanoAmps / FifoData.SensorAdcMax / calibration.Sensor2AdcGain - calibration.Sensor2AdcOffset;
                case FifoData.Sensor3DCCurrent:
                    units = "nA";
                    return fifo.Data * Value.Sensor3AdcFullScaleRangeNanoAmps / FifoData.SensorAdcMax / calibration.Sensor3AdcGain - calibration.Sensor3AdcOffset;
                case FifoData.Sensor4DCCurrent:
                    units = "nA";
                    return fifo.Data * Value.Sensor4AdcFullScaleRangeNanoAmps / FifoData.SensorAdcMax / calibration.Sensor4AdcGain - calibration.Sensor4AdcOffset;
                case FifoData.Temperature:
                    units = "°C";
                    // The cast reads the data as signed 16-bit: 3900 gives 20 °C and 0xFFFF gives
                    // -1/195 °C.
                    return (short)fifo.Data / 195.0;
            }

            if (tag >= FifoData.Sensor1EisReal && tag <= FifoData.Sensor4EisImaginary)
            {
                // AC_MODE 0 is EIS; CV and SWV put their current in the real tags.
                if (Protocol.ReadBitFieldCache("AC_MODE") != 0)
                {
                    units = "µA";
                    // Signed like temperature, so negative codes give negative currents.
                    return (short)fifo.Data * 2 * Value.EisFullScaleRangeMicroAmps / FifoData.EisACAdcMax;
                }
                var clkDiv = EisClkDiv;
                var calibrationValue = calSweepModel.GetCalibrationValue((byte)clkDiv, (sbyte)EisFineFreq);
                // A missing or blank table entry for this clock divider and fine frequency leaves
                // the admittance uncorrected, with a factor of 1.
                var magnitudeFactor = calibrationValue == null || calibrationValue.Blank ? 1 : calibrationValue.MagnitudeCorrectionFactor;
                units = AdmittanceUnits;
                // Scaled by 1e6 to µS for display and logging; ProcessFifo scales it back for the
                // tracker.
                return 1e6 * EisCalculator.Admittance(Value.EisSineAmplitudeMilliVolts, Value.EisFullScaleRangeMicroAmps, (short)fifo.Data, EisCalculator.KCic(clkDiv)) / magnitudeFactor;
            }
            if (tag >= FifoData.Sensor1EisDCCurrent && tag <= FifoData.Sensor4EisDCCurrent)
            {
                units = "µA";
                return fifo.Data * Value.EisFullScaleRangeMicroAmps / FifoData.EisDCAdcMax;
            }

            double gain;
            // The gain depends on the tag's group, while the same system ADC calibration applies
            // to all three groups.
            if (tag >= FifoData.Sensor1WorkingAmplifierOutput && tag <= FifoData.Sensor4CounterElectrodePin)
                gain = Value.SensorInputVoltageGain;
            else if (tag == FifoData.VddSupply || tag == FifoData.Ground)
                gain = Value.SystemPowerGain;
            else if (tag >= FifoData.AnalogInput0 && tag <= FifoData.AnalogInput3)
                gain = Value.SystemAinGain;
            else
            {
                // Tags outside every range are shown as their raw data with no units and are not
                // sent to EIS pairing.
                units = string.Empty;
                return fifo.Data;
            }
            units = "V";
            // With gain 1 and calibration 1 and 0, a code of half SystemAdcMax gives half the
            // reference voltage.
            return fifo.Data * Value.ReferenceVoltage / FifoData.SystemAdcMax / gain / calibration.SystemAdcGain - calibration.SystemAdcOffset;
        }

        /// <summary>
        /// The five status values are the status registers 0x00 to 0x04 in address order, so each
        /// field is taken from the value at its register address.
        /// </summary>
        private DataView.Status DecodeStatus(int[] values)
        {
            return new DataView.Status
            {
                VddOutOfRange = StatusBit(values, "VDD_OOR") ? DataView.StatusState.Active : DataView.StatusState.Inactive,
                PowerReady = StatusBit(values, "PWR_RDY") ? DataView.StatusState.Active : DataView.StatusState.Inactive,
                SystemAdcAlarm = Alarm(values, "SYS"),
                TemperatureDataAlarm = Alarm(values, "TEMP"),
                Sensor1Alarm = Alarm(values, "S1"),
                Sensor2Alarm = Alarm(values, "S2"),
                Sensor3Alarm = Alarm(values, "S3"),
                Sensor4Alarm = Alarm(values, "S4"),
                Gpio0EdgeChanged = Edge(values, "GPIO1"),
                Gpio1EdgeChanged = Edge(values, "GPIO2"),
                Gpio2EdgeChanged = Edge(values, "GPIO3"),
                Gpio3EdgeChanged = Edge(values, "GPIO4"),
                Sensor1Detect = StatusBit(values, "S1_DETECT") ? DataView.StatusState.Active : DataView.StatusState.Inactive,
                Sensor2Detect = StatusBit(values, "S2_DETECT") ? DataView.StatusState.Active : DataView.StatusState.Inactive,
                Sensor3Detect = StatusBit(values, "S3_DETECT") ? DataView.StatusState.Active : DataView.StatusState.Inactive,
                Sensor4Detect = StatusBit(values, "S4_DETECT") ? DataView.StatusState.Active : DataView.StatusState.Inactive,
            };
        }

        private bool StatusBit(int[] values, string name)
        {
            var field = Map.GetBitField(name);
            // The field's register address indexes the five status values, so it must be 0 to 4.
            return Register.GetValue(values[field.Address], field) != 0;
        }

        private DataView.StatusState Alarm(int[] values, string prefix)
        {
            var high = StatusBit(values, prefix + "_HI_ALARM");
            var low = StatusBit(values, prefix + "_LO_ALARM");
            // Both limits flagged at once give the combined high-and-low state.
            if (high && low)
                return DataView.StatusState.AlarmHighAndLow;
            if (high)
                return DataView.StatusState.AlarmHigh;
            return low ? DataView.StatusState.AlarmLow : DataView.StatusState.Inactive;
        }

        private DataView.StatusState Edge(int[] values, string gpio)
        {
            // When both edges are flagged, the rising edge is the one shown.
            if (StatusBit(values, gpio + "_RISE"))
                return DataView.StatusState.RisingEdge;
            return StatusBit(values, gpio + "_FALL") ? DataView.StatusState.FallingEdge : DataView.StatusState.Inactive;
        }

        /// <summary>
        /// Shows the rows gathered since the last tick in one batch.
        /// </summary>
        private void OnUITimerElapsed(object sender, EventArgs e)
        {
            // Send blocks the timer's thread until the UI thread has drawn this batch, so ticks do
            // not pile up on the UI thread.
            uiContext.Send(state =>
            {
                DataView.DisplayData[] rows;
                lock (pendingRows)
                {
                    // Taking the rows and emptying the queue in one lock means the stream thread's
                    // next rows always go into the emptied queue, and none are lost between the
                    // copy and the clear.
                    rows = pendingRows.ToArray();
                    pendingRows.Clear();
                }
                // Drawing happens outside the lock so the stream thread is not held up, and ticks
                // with no new rows leave the view untouched.
                if (rows.Length > 0)
                    dataView.DisplayDataTable(rows);
            }, null);
        }
    }
}
