/*
 * Runs an EIS calibration sweep and manages the calibration table that feeds it. Each
 * calibration-view button maps to an edit of a CalibrationSweepModel or to register traffic
 * through the repo's cached protocol. A run takes the model's uncalibrated frequencies one at a
 * time. For each it writes the clock codes, trims the frequency on the device, streams one manual
 * measurement, and turns the real and imaginary results into trim, phase and magnitude corrections
 * stored in the model and view. During a run the same button cancels through a
 * CancellationTokenSource shared with the stream reader, and calRunning, stopReceived and
 * userCanceled carry state between the click handler and the read loop. CSV import rebuilds
 * columns from a header row and values from later rows, then replays them into the view; export
 * writes the model back out as text.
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
    /// One instance serves one calibration view; the constructor subscribes to every view event and
    /// sets up the default columns, units and code lookup tables.
    /// </summary>
    public class CalibrationSweepPresenter
    {
        private static readonly ILog Log = LogManager.GetLogger<CalibrationSweepPresenter>();

        private readonly ConnectionState connectState;
        private readonly MAX30134Repo repo;
        private readonly CalibrationSweepModel calSweepModel;
        private readonly IFormView formView;
        private readonly IEisCalibrationView calibrationView;
        private readonly IFileCsvReader csvReader;

        /// <summary>
        /// True from the start of a run until its outer finally, and cleared early by a cancel
        /// click; the run handler reads it with the button state to tell a start from a cancel.
        /// </summary>
        private bool calRunning;
        /// <summary>
        /// Set by StreamProcessData when the device reports the end of a measurement, which ends
        /// the read loop for the current frequency; reset before each frequency.
        /// </summary>
        private bool stopReceived;
        /// <summary>
        /// Set only by a cancel click and reset at the start of each run; checked after each
        /// measurement so the sweep can leave early.
        /// </summary>
        private bool userCanceled;

        /// <summary>
        /// Replaced for every frequency step, so a cancel click reaches only the read in progress;
        /// it stays null until the first step of the first run.
        /// </summary>
        private CancellationTokenSource tokenSource = null;
        private StreamHelper streamHelper;

        /// <summary>
        /// Latest stream message of each kind seen during one frequency's measurement; a fresh
        /// instance is made per step, and a later message of the same kind overwrites an earlier
        /// one.
        /// </summary>
        private class StreamResult
        {
            public StreamData Status { get; set; }
            public StreamData EisReal { get; set; }
            public StreamData EisImaginary { get; set; }
            public StreamData EisDC { get; set; }
        }

        /// <summary>
        /// Units appended to extra column titles on import, so EIS_AMPLITUDE is shown as
        /// "EIS_AMPLITUDE (mVpp)"; the import later splits the title at the first space to recover
        /// the name.
        /// </summary>
        private Dictionary<string, string> bitFieldUnits = new Dictionary<string, string>();
        /// <summary>
        /// Lookup from stored code to displayed value for extra columns: the code is the array
        /// index, so an EIS_ADC_FS_RANGE code of 2 shows as 20 and an EIS_NUM_SINEWAVES code of 3
        /// shows as 8.
        /// </summary>
        private Dictionary<string, int[]> bitFieldItems = new Dictionary<string, int[]>();

        public CalibrationSweepPresenter(
            ConnectionState connectState,
            MAX30134Repo repo,
            CalibrationSweepModel calSweepModel,
            IFormView formView,
            IEisCalibrationView calibrationView,
            IFileCsvReader csvReader)
        {
            this.connectState = connectState;
            this.repo = repo;
            this.formView = formView;
            this.calSweepModel = calSweepModel;
            this.calibrationView = calibrationView;
            this.csvReader = csvReader;

            streamHelper = new StreamHelper(repo);

            calibrationView.AddFrequencyClick += OnCalibrationViewAddFrequencyClick;
            calibrationView.ClearAllCalibrationClick += OnCalibrationViewClearAllCalibrationClick;
            calibrationView.ClearCalibrationClick += OnCalibrationViewClearCalibrationClick;
            calibrationView.ExportClick += OnCalibrationViewExportClick;
            calibrationView.ImportClick += OnCalibrationViewImportClick;
            calibrationView.RemoveAllCalibrationClick += OnCalibrationViewRemoveAllCalibrationClick;
            calibrationView.RemoveCalibrationClick += OnCalibrationViewRemoveCalibrationClick;
            calibrationView.RunCalibrationClick += OnCalibrationViewRunCalibrationClick;

            // Seeds the default columns up front so frequencies can be added before any file is
            // imported.
            CalibrationHeaderDefaults();
            bitFieldUnits.Add("EIS_AMPLITUDE", "mVpp");
            bitFieldUnits.Add("EIS_ADC_FS_RANGE", "nA");
            bitFieldUnits.Add("EIS_NUM_SINEWAVES", "#");
            bitFieldItems.Add("EIS_AMPLITUDE", new int[] { 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60, 65, 70, 75, 80 });
            bitFieldItems.Add("EIS_ADC_FS_RANGE", new int[] { 4, 8, 20, 40 });
            bitFieldItems.Add("EIS_NUM_SINEWAVES", new int[] { 1, 2, 4, 8, 16, 32, 64, 128});
        }

        /// <summary>
        /// Each access goes back to the repo, so these follow whichever protocol, map and value
        /// objects the repo holds at that moment.
        /// </summary>
        private IMAX30134CachedProtocol Protocol { get { return repo.MAX30134CachedProtocol; } }
        private Map Map { get { return repo.MAX30134RegisterMap; } }
        private IMAX30134Value Value { get { return repo.MAX30134Value; } }
        

        /// <summary>
        /// Registers six columns in a fixed order: clock divider, fine frequency, the two trims,
        /// phase advance, and MAGNITUDE_CF, which is built directly rather than looked up in the
        /// register map.
        /// </summary>
        private void CalibrationHeaderDefaults()
        {
            calSweepModel.AddBitField(repo.MAX30134RegisterMap.GetBitField("EIS_CLK_DIV"));
            calSweepModel.AddBitField(repo.MAX30134RegisterMap.GetBitField("EIS_FINE_FREQ"));
            calSweepModel.AddBitField(repo.MAX30134RegisterMap.GetBitField("FAST_TRIM_ADJ"));
            calSweepModel.AddBitField(repo.MAX30134RegisterMap.GetBitField("SLOW_TRIM_ADJ"));
            calSweepModel.AddBitField(repo.MAX30134RegisterMap.GetBitField("EIS_PHASE_ADVANCE"));
            calSweepModel.AddBitField(new BitField("MAGNITUDE_CF", 0, 0, 0));
        }

        /// <summary>
        /// Picks the EIS_SETTLE code from the clock divider code: 17 and up gives 1, 15 or 16 gives
        /// 4, anything lower gives 15. The run adds this settle code to the sine-wave count when
        /// estimating how long each measurement takes.
        /// </summary>
        private byte EisSettle(byte eisClkDiv)
        {
            byte eisSettle = 0;
            if (eisClkDiv >= 17)
                eisSettle = 1;
            else if (eisClkDiv >= 15)
                eisSettle = 4;
            else
                eisSettle = 15;

            return eisSettle;
        }

        private void OnCalibrationViewAddFrequencyClick(object sender, EventArgs<double> e)
        {
            // Item1 is the clock divider code and Item2 the fine frequency code; they are narrowed
            // to byte and sbyte before reaching the model.
            var values = EisCalculator.FrequencyToValues(e.Value);
            // A failed or canceled import leaves the model without columns.
            if (calSweepModel.Fields.Count == 0)
                CalibrationHeaderDefaults();
            // A code pair already in the model is refused with a message instead of being added
            // twice. The view is given the frequency recomputed from the codes, not the typed
            // value.
            if (calSweepModel.GetCalibrationValue((byte)values.Item1, (sbyte)values.Item2) == null)
            {
                calSweepModel.AddFrequency((byte)values.Item1, (sbyte)values.Item2);
                calibrationView.DisplayUncalibratedFrequency(EisCalculator.CodesToFrequency(values.Item1, values.Item2), values.Item1, values.Item2);
            }
            else
            {
                formView.MessageBoxShow("Clock diver code " + values.Item1 + " and fine frequency code of " + values.Item2 + " has already been previously inserted. ", "Error Adding Frequency");
            }
        }

        private void OnCalibrationViewClearAllCalibrationClick(object sender, EventArgs e)
        {
            // Drops the calibration results held by the model; the view's values are cleared by a
            // separate call.
            calSweepModel.ClearAllCalibration();
            calibrationView.ClearCalibrationValues();
        }

        private void OnCalibrationViewClearCalibrationClick(object sender, EventArgs<List<CalibrationValue>> e)
        {
            // Each selected row is cleared by its clock divider and fine frequency codes, which
            // together identify the row in both model and view.
            foreach (var item in e.Value)
            {
                calSweepModel.ClearCalibration(item.ClockDivder, item.FineFrequency);
                calibrationView.ClearCalibrationValue(item.ClockDivder, item.FineFrequency);
            }
        }

        private void OnCalibrationViewExportClick(object sender, EventArgs e)
        {
            // If the user backs out of file selection nothing is written; the using block disposes
            // the log either way.
            using (var log = new FileLog())
            {
                if (log.SelectCSVFile("max30134_calibration_values"))
                {
                    log.Write(calSweepModel.GenerateModelString());
                    log.Close();
                }
            }
        }

        private void OnCalibrationViewRemoveAllCalibrationClick(object sender, EventArgs e)
        {
            // Removes rows and columns alike, then restores the default columns so the table can
            // be rebuilt by adding frequencies.
            calSweepModel.Clear();
            calibrationView.ClearCalibrationTable();
            calibrationView.ClearColumns();
            CalibrationHeaderDefaults();
        }

        private void OnCalibrationViewRemoveCalibrationClick(object sender, EventArgs<List<CalibrationValue>> e)
        {
            foreach (var item in e.Value)
            {
                calSweepModel.RemoveCalibration(item.ClockDivder, item.FineFrequency);
                calibrationView.RemoveCalibration(item.ClockDivder, item.FineFrequency);
            }
        }

        /// <summary>
        /// Runs the sweep over every uncalibrated frequency, awaiting each measurement's stream so
        /// the UI keeps handling clicks, including the cancel click. Every exception is caught
        /// inside, because an async void handler has no caller to receive it.
        /// </summary>
        private async void OnCalibrationViewRunCalibrationClick(object sender, EventArgs e)
        {
            // Calibration only runs while a device is connected. A second click during a run acts
            // as a cancel, and so does a click after a cancel until the run has ended and the
            // button offers Run again.
            if (connectState.ConnectState == ConnectState.Device)
            {
                // RunCalibrationButtonState doubles as the Run/Cancel switch: it is false while a
                // run is active, so a click in that state falls through to the cancel branch.
                if (!calRunning && calibrationView.RunCalibrationButtonState)
                {
                    try
                    {
                        // state setup
                        calibrationView.RunCalibrationButtonState = false;
                        // Other views stay disabled until the outer finally re-enables them,
                        // whether the run succeeds, is canceled, fails or returns early.
                        formView.SetNonCalibrationViewsEnable(false);
                        calRunning = true;

                        // verify enabled channel
                        var sNSelectBitFields = streamHelper.ReadCacheSnSelectBitField();
                        // The sum counts enabled channels when each select field holds 0 or 1.
                        // Zero or several enabled channels stop the run before any register is
                        // written, and the outer finally still restores the buttons.
                        int enabledChannelCount = sNSelectBitFields.Sum();
                        if (enabledChannelCount != 1)
                        {
                            formView.MessageBoxShow("Verify only a single Sensor n ADC select is enabled in the Conversion Setup tab. Calibration will be ran on the selected channel.", "Calibration");
                            return;
                        }
                        // Reads EIS_CAL_RES_VARIATION from the device once before the sweep; each
                        // step later takes it from the cache. In the address sum that follows,
                        // only the enabled channel's term survives, giving base 32, 45, 58 or 71
                        // for sensor 1 to 4. For sensor 3, registers 58, 59 and 60 get the first
                        // three defaults.
                        Protocol.ReadBitField("EIS_CAL_RES_VARIATION");

                        // Determine read location based on selected channel
                        var dcreal_imag_address_read = 32 * sNSelectBitFields[0] + 45 * sNSelectBitFields[1] + 58 * sNSelectBitFields[2] + 71 * sNSelectBitFields[3];

                        // Determine DC Removal
                        var dcRemovalTo10nA = (int)Math.Round(0.6 / Value.ReferenceVoltage * Math.Pow(2, 12));
                        // Scales 0.6 against the reference voltage into a 12-bit code. The high
                        // byte holds bits 11 to 4, and the low byte puts bits 3 to 0 in its upper
                        // nibble with bit 0 set. A code of 0x5A3 gives 0x5A and 0x31.
                        var dcHigh8Bit = (byte)(dcRemovalTo10nA >> 4);
                        var dcLowTopBitSet = (byte)(((dcRemovalTo10nA & 0x000F) << 4) | 0x1);

                        // Save Values - only if not overwritten by user
                        var overwriteRegisters = calibrationView.OverrideCalibrationDefault == false;
                        // registerAddresses and registerValues are index-aligned and must stay the
                        // same length. saveRegisterValues is filled in the same order so it can be
                        // written back by index.
                        var registerAddresses = new List<int>() { dcreal_imag_address_read, dcreal_imag_address_read + 1, dcreal_imag_address_read + 2, 85, 96, 105, 106, 120, 121, 123, 124, 125, 127, 160 };
                        // These defaults are written only when the user has not chosen to override
                        // them; the originals are then saved first and written back in the inner
                        // finally.
                        var registerValues = new List<int>() { 0xC0, 0xA0, 0x00, 0x00, 0x00, dcHigh8Bit, dcLowTopBitSet, 0x28, 0xF0, 0xE4, 0x06, 0x01, 0x00, 0x00 };
                        var saveRegisterValues = new List<int>();

                        //get initial list of registers
                        if (overwriteRegisters == true)
                        {
                            // Originals come from the register cache, not from the device, and are
                            // saved in registerAddresses order.
                            foreach (var item in registerAddresses)
                            {
                                saveRegisterValues.Add(Protocol.RegisterReadCache(item));
                            }

                            //write new values
                            for (int i = 0; i < registerAddresses.Count; i++)
                            {
                                Protocol.RegisterWrite(registerAddresses[i], registerValues[i]);
                            }
                        }

                        // The sweep walks this list by index. An empty list runs no steps but
                        // still passes through the inner finally that restores saved registers.
                        var blankCalibration = calSweepModel.UncalibratedFrequencies;
                        // Cleared here so that a cancel left over from an earlier run cannot stop
                        // this one.
                        userCanceled = false;

                        calibrationView.DisplayCalibrationProgress(0);
                        try
                        {
                            for (int index = 0; index < blankCalibration.Count; index++)
                            {
                                CalibrationFrequency frequency = blankCalibration[index];
                                var freq = EisCalculator.CodesToFrequency(frequency.EisClkDiv, frequency.EisFineFreq);
                                Log.Info("Calibrate: " + freq + " CLK_DIV [" + frequency.EisClkDiv + "] FINE_FREQ [" + frequency.EisFineFreq + "]");

                                // Each step gets its own token source and stopReceived flag, so
                                // the read loop below starts fresh.
                                tokenSource = new CancellationTokenSource();
                                stopReceived = false;
                                var streamResult = new StreamResult();

                                // calibrate clocks
                                Protocol.RegisterWrite("EIS_CLK_DIV", frequency.EisClkDiv);
                                // The codes are read back from the cache after writing, and these
                                // read-back values, not the requested ones, are what the model and
                                // view store.
                                Protocol.RegisterWrite("EIS_FINE_FREQ", frequency.EisFineFreq);
                                var eisClkDiv = (byte)Protocol.ReadBitFieldCache("EIS_CLK_DIV");
                                var eisFineFreq = Protocol.ReadBitFieldCache("EIS_FINE_FREQ");
                                // The fine frequency code is treated as 4-bit two's complement: a
                                // cached 12 becomes -4, while 7 stays 7.
                                eisFineFreq = eisFineFreq > 7 ? eisFineFreq - 16 : eisFineFreq;
                                if (frequency.EisClkDiv != eisClkDiv || frequency.EisFineFreq != eisFineFreq)
                                {
                                    // A mismatch is only logged; the step carries on with the
                                    // read-back codes.
                                    Log.Fatal("Clock values written does not match the read back value");
                                }

                                // The settle code comes from the read-back divider, and phase
                                // advance is zeroed before the trim so the measured phase is
                                // uncorrected.
                                var settleValue = EisSettle(eisClkDiv);
                                Protocol.RegisterWrite("EIS_SETTLE", settleValue);
                                Protocol.RegisterWrite("EIS_PHASE_ADVANCE", 0);
                                // After the device runs the frequency-trim command, the resulting
                                // trims are read from the device itself rather than the cache.
                                Protocol.EisCalibration((byte)SerialDevice.EisCalibration.FrequencyTrim);
                                var fastTrim = (byte)Protocol.ReadBitField("FAST_TRIM_ADJ");
                                var slowTrim = (byte)Protocol.ReadBitField("SLOW_TRIM_ADJ");

                                //Calc cic settle
                                calibrationView.TotalCalibrationTime = (int)Math.Ceiling((settleValue +  Value.EisNumberOfSineWaves) * 1 / freq);
                                calibrationView.Start();

                                // Start Calibration Measurement
                                Protocol.MeasurementStart((int)MeasurementMode.Manual, true);
                                // Returns once the device reports that the manual measurement
                                // ended or the step's token is canceled; the measurement is
                                // stopped either way.
                                await StreamReadDataBlocking(streamResult);
                                Protocol.MeasurementStop();
                                calibrationView.Stop();
                                // After a cancel, the measurement and view timer have already
                                // stopped. The break skips straight to the inner finally, which
                                // restores saved registers.
                                if (userCanceled == true)
                                    break;

                                // Calculate Outputs
                                var eisReal = FifoDataParser.Parse(streamResult.EisReal.Data[0] << 16 | streamResult.EisReal.Data[1] << 8 | streamResult.EisReal.Data[2]);
                                var eisImaginary = FifoDataParser.Parse(streamResult.EisImaginary.Data[0] << 16 | streamResult.EisImaginary.Data[1] << 8 | streamResult.EisImaginary.Data[2]);

                                // Both admittance parts use the same amplitude, full-scale range
                                // and CIC factor for the read-back divider, so only the measured
                                // value differs between them.
                                var eisSystemAdmittance = EisCalculator.Admittance(
                                    Value.EisSineAmplitudeMilliVolts,
                                    Value.EisFullScaleRangeMicroAmps,
                                    (short)eisReal.Data,
                                    EisCalculator.KCic(eisClkDiv));

                                var eisSystemAdmittanceImag = EisCalculator.Admittance(
                                    Value.EisSineAmplitudeMilliVolts,
                                    Value.EisFullScaleRangeMicroAmps,
                                    (short)eisImaginary.Data,
                                    EisCalculator.KCic(eisClkDiv));

                                // Each variation step is 0.25 %, so a code of -4 scales the
                                // nominal resistor by 0.99.
                                var eisCalibrationResistorVariation = (sbyte)Protocol.ReadBitFieldCache("EIS_CAL_RES_VARIATION");
                                var eisCalibrationResistorValue = Value.EisCalibrationResistor * (1 + (0.0025 * eisCalibrationResistorVariation));
                                var magnitudeCorrectionFactor = EisCalculator.MagnitudeCorrectionFactor(eisSystemAdmittance, eisSystemAdmittanceImag, eisCalibrationResistorValue);
                                // Phase is minus atan2(imag, real) in degrees, scaled so 360
                                // degrees spans 256 codes. Real 100 and imaginary 100 give 45
                                // degrees and a code of -32.
                                var phaseCorrection = (sbyte)Math.Round(-Math.Atan2((short)eisImaginary.Data, (short)eisReal.Data) * 180.0 / Math.PI * 256.0 / 360.0 );

                                // Add calibration
                                calSweepModel.AddCalibration(eisClkDiv, (sbyte)eisFineFreq, fastTrim, slowTrim, phaseCorrection, magnitudeCorrectionFactor);
                                // The view shows the phase both as its code and converted back to
                                // degrees. Progress is the fraction of steps done, so finishing
                                // index 2 of 4 shows 0.75.
                                calibrationView.DisplayUpdatedCalibratedFrequency(freq, eisClkDiv, eisFineFreq, fastTrim, slowTrim, phaseCorrection, EisCalculator.CodeToPhaseDegrees(phaseCorrection), magnitudeCorrectionFactor);
                                calibrationView.DisplayCalibrationProgress((double)(index + 1) / blankCalibration.Count);
                            }
                        }
                        finally
                        {
                            //set back original cached data if overwritten as defaults by calibration,
                            // also when the run is canceled or fails
                            if (overwriteRegisters == true)
                            {
                                // Written back by index, which is why the three lists must stay
                                // aligned. This runs on cancel and on error too, before the outer
                                // catch shows its message.
                                for (int i = 0; i < registerAddresses.Count; i++)
                                {
                                    Protocol.RegisterWrite(registerAddresses[i], saveRegisterValues[i]);
                                }
                            }
                        }
                    }
                    catch (MAX30134ProtocolException ex)
                    {
                        // Protocol failures and any other exception both end the run with the same
                        // message; only the log level differs.
                        Log.Error("Calibration with USB error.", ex);
                        formView.MessageBoxShow("Calibration failed. " + ex.Message, "Calibration");
                    }
                    catch(Exception ex)
                    {
                        Log.Fatal("Unknown error.", ex);
                        formView.MessageBoxShow("Calibration failed. " + ex.Message, "Calibration");
                    }
                    finally
                    {
                        // revert state for on form
                        calibrationView.RunCalibrationButtonState = true;
                        calRunning = false;
                        formView.SetNonCalibrationViewsEnable(true);
                    }
                }
                else
                {
                    // Cancel branch: clears calRunning at once and cancels the current step's
                    // token. The running handler sees userCanceled after its measurement stops and
                    // leaves the loop.
                    calRunning = false;
                    userCanceled = true;
                    tokenSource.Cancel();
                }
            }
        }

        /// <summary>
        /// Keeps awaiting stream messages until StreamProcessData sets stopReceived. A canceled
        /// token ends the wait with TaskCanceledException, which is swallowed so the caller can
        /// check userCanceled. Other exceptions, such as NotSupportedException from
        /// StreamProcessData, reach the run handler's catch.
        /// </summary>
        private async Task StreamReadDataBlocking(StreamResult streamResult)
        {
            try
            {
                while (stopReceived == false)
                {
                    StreamData streamData = await streamHelper.StreamReadData(tokenSource.Token);
                    StreamProcessData(streamData, streamResult);
                }
            }
            catch (TaskCanceledException)
            {
                Log.Debug("Read Thread Complete - TaskCanceledException caught");
            }
        }

        /// <summary>
        /// Sorts one stream message into the step's StreamResult. FIFO messages are classified by
        /// the tag parsed from their three data bytes, and all four sensors map to the same slots,
        /// because the run allows only one enabled channel.
        /// </summary>
        private void StreamProcessData(StreamData data, StreamResult streamResult)
        {
            switch (data.Type)
            {
                case Command.StatusData:
                    streamResult.Status = data;
                    break;
                case Command.FifoData:
                    var fifoData = FifoDataParser.Parse(data.Data[0] << 16 | data.Data[1] << 8 | data.Data[2]);
                    switch (fifoData.Tag)
                    {
                        case FifoData.Sensor1EisDCCurrent:
                        case FifoData.Sensor2EisDCCurrent:
                        case FifoData.Sensor3EisDCCurrent:
                        case FifoData.Sensor4EisDCCurrent:
                            streamResult.EisDC = data;
                            break;
                        case FifoData.Sensor1EisReal:
                        case FifoData.Sensor2EisReal:
                        case FifoData.Sensor3EisReal:
                        case FifoData.Sensor4EisReal:
                            streamResult.EisReal = data;
                            break;
                        case FifoData.Sensor1EisImaginary:
                        case FifoData.Sensor2EisImaginary:
                        case FifoData.Sensor3EisImaginary:
                        case FifoData.Sensor4EisImaginary:
                            streamResult.EisImaginary = data;
                            break;
                        default:
                            throw new NotSupportedException("FIFO Tag: " + fifoData.Tag + " not supported during calibration operation");
                    }
                    break;

                case Command.Measurement:
                    // A Measurement message whose first byte is 1 marks the end of the measurement
                    // and stops the read loop; other values are ignored.
                    if (data.Data[0] == 1)
                        stopReceived = true;
                    break;

                // Any other message type aborts the step; the exception travels up through the
                // awaits to the run handler.
                default:
                    throw new NotSupportedException("FIFO Tag: " + data.Type + " not supported during calibration operation");
            }
        }

        /// <summary>
        /// Rebuilds the model and view from a CSV file: the first non-blank line names the columns,
        /// and every later line is one row. Model and table are cleared before the file is opened,
        /// so a failed or canceled import leaves no columns, which the add-frequency handler
        /// restores. Every error path clears the model and blanks the shown file name.
        /// </summary>
        private void OnCalibrationViewImportClick(object sender, EventArgs e)
        {
            var headerRead = false;
            var lineNumber = 0;

            calSweepModel.Clear();
            calibrationView.ClearCalibrationTable();
            calibrationView.ClearColumns();
            try
            {
                if (!csvReader.OpenCSVFile())
                {
                    formView.MessageBoxShow("Error unable to open selected file.", "Sweep File Import");
                    return;
                }

                // Reads until Peek reports no further character.
                while (csvReader.Peek() > 0)
                {
                    var line = csvReader.ReadLine();
                    // Comments are stripped before trimming, so a line holding only a comment
                    // counts as blank.
                    line = RemoveComments(line);
                    line = line.TrimStart(' ').TrimEnd(' ');
                    var values = line.Split(',');
                    // Blank lines still advance lineNumber, so warnings quote the file's own line
                    // numbers.
                    lineNumber++;

                    // skip blank lines - allows end of file empty lines to not fail
                    if (values.Length == 0 || line == "")
                        continue;

                    if (headerRead == false)
                    {
                        bool magnitudeCol = false;

                        // name of bitfields
                        for (int i = 0; i < values.Length; i++)
                        {
                            string name = values[i];
                            // A bracketed suffix such as "EIS_CLK_DIV[5:0]" is cut off, and the
                            // name is trimmed and upper-cased before lookup.
                            var arrayIndex = name.IndexOf('[');

                            if (arrayIndex != -1)
                                name = name.Substring(0, arrayIndex);

                            name = name.TrimStart(' ').TrimEnd(' ');
                            name = name.ToUpper();

                            if (i == values.Length - 1 && name == "") // ignore last column accomidating for variable lengthed headers without comma at the end
                                continue;

                            BitField field;
                            // MAGNITUDE_CF is built locally. Any other name must exist in the
                            // register map, or the whole import stops.
                            if (name == "MAGNITUDE_CF")
                            {
                                field = new BitField("MAGNITUDE_CF", 0, 0, 0);
                                magnitudeCol = true;
                            }
                            else
                            {
                                field = Map.GetBitField(name);

                                if (field == null)
                                {
                                    formView.MessageBoxShow("Error unable to import sweep file. Bit Field name " + name + " cannot be found in the register map.", "Sweep File Import");
                                    calSweepModel.Clear();
                                    csvReader.Close();
                                    calibrationView.DisplayImportFileName(String.Empty);
                                    return;
                                }
                            }
                            // Columns are added in file order, so a field's index in the model
                            // matches its CSV column index in every row.
                            calSweepModel.AddBitField(field);
                        }

                        if (magnitudeCol == false)
                        {
                            formView.MessageBoxShow("The imported calibration file is missing a column named MAGNITUDE_CF required for this version of the application. Open the CSV file in a spreadsheet editor and manually insert an empty column with the header name of MAGNITUDE_CF and rerun calibration. ", "Missing MAGNITUDE_CF");

                            calSweepModel.Clear();
                            csvReader.Close();
                            calibrationView.DisplayImportFileName(String.Empty);
                            return;
                        }

                        headerRead = true;
                        continue;
                    }
                    else
                    {
                        var bitFieldValues = new double[calSweepModel.Fields.Count];
                        var emptyValues = new bool[calSweepModel.Fields.Count];

                        // A row whose only extra cell is an empty last one, from a trailing comma,
                        // passes silently. Other long rows warn but are kept, with surplus cells
                        // ignored; short rows are warned about and skipped.
                        if (values.Length > calSweepModel.Fields.Count)
                        {
                            if (!(values[values.Length - 1] == String.Empty && (values.Length - 1 == calSweepModel.Fields.Count)))
                                formView.MessageBoxShow("Warning, file line number " + lineNumber + " has " + values.Length + " elements, while " + calSweepModel.Fields.Count + " elements are expected.", "Sweep File Import");
                        }
                        else if (values.Length < calSweepModel.Fields.Count)
                        {
                            formView.MessageBoxShow("Warning file line number " + lineNumber + " is ignored due to missing values." + "Line contains " + values.Length + " elements, while " + calSweepModel.Fields.Count + " elements are expected.", "Sweep File Import");
                            continue;
                        }

                        // Empty cells are recorded in emptyValues and left as 0 in bitFieldValues.
                        for (int i = 0; i < calSweepModel.Fields.Count; i++)
                        {
                            // Empty cells are flagged and left at 0, and the row is still stored.
                            var value = values[i].Trim();
                            if (value == String.Empty)
                            {
                                emptyValues[i] = true;
                                continue;
                            }

                            double dvalue = 0;
                            if (!double.TryParse(value, out dvalue))
                            {
                                formView.MessageBoxShow("Error unable to import sweep file. Bit field value of " + value + " cannot be interpreted as a decimal number.", "Sweep File Import");
                                calSweepModel.Clear();
                                csvReader.Close();
                                calibrationView.DisplayImportFileName(String.Empty);
                                return;
                            }

                            // Fields with a width are checked against both readings of their bits:
                            // for width 4, any value from -8 to 15 passes.
                            if(calSweepModel.Fields.ElementAt(i).Width != 0)
                            {
                                if (!RangeCheckNormalAndTwosComplement((int)dvalue, calSweepModel.Fields.ElementAt(i).Width))
                                {
                                    formView.MessageBoxShow("Error unable to import sweep file. In line " + lineNumber + ", column " + calSweepModel.Fields.ElementAt(i).Name + ", the bit field value of " + dvalue + " is too large or small.", "Sweep File Import");
                                    calSweepModel.Clear();
                                    csvReader.Close();
                                    calibrationView.DisplayImportFileName(String.Empty);
                                    return;
                                }
                                var valueConverted = (int)dvalue;
                                // For signed fields, values above the signed maximum are folded
                                // back, so with width 4, 12 becomes -4 while -3 stays -3. Both
                                // paths truncate toward zero through the int cast.
                                if (calSweepModel.Fields.ElementAt(i).Signed)
                                {
                                    // two's complement
                                    valueConverted = RangeTwoComplementOffset((int)dvalue, calSweepModel.Fields.ElementAt(i).Width);
                                }
                                bitFieldValues[i] = valueConverted;
                            }
                            else
                            {
                                // Zero-width fields keep the full decimal value with no range
                                // check.
                                bitFieldValues[i] = dvalue;
                            }
                        }

                        calSweepModel.AddValue(bitFieldValues, emptyValues);
                    }
                }

                // Reaching here means the whole file parsed; the table is cleared again before the
                // rows are replayed.
                csvReader.Close();
                calibrationView.DisplayImportFileName(csvReader.FileName);
                calibrationView.ClearCalibrationTable();

                // check for EIS_CLK_DIV, EIS_FINE_FREQ
                var notDisplayed = new List<string>();
                // These six columns have fixed places in a view row, so only the remaining fields
                // become extra columns.
                notDisplayed.Add("EIS_CLK_DIV");
                notDisplayed.Add("EIS_FINE_FREQ");
                notDisplayed.Add("FAST_TRIM_ADJ");
                notDisplayed.Add("SLOW_TRIM_ADJ");
                notDisplayed.Add("EIS_PHASE_ADVANCE");
                notDisplayed.Add("MAGNITUDE_CF");

                var columnTitles = new List<string>();
                for (int i = 0; i < calSweepModel.Fields.Count; i++)  // ignore built in fields
                {
                    var item = calSweepModel.Fields.ElementAt(i);
                    if (!notDisplayed.Contains(item.Name))
                    {
                        var unit = String.Empty;
                        if (bitFieldUnits.TryGetValue(item.Name, out unit))
                        {
                            unit = " (" + unit + ")";
                        }
                        columnTitles.Add(item.Name + unit);
                    }
                }

                calibrationView.AddColumns(columnTitles);

                // parse and display
                int eisClkDiv = 0;
                // These hold the current row's built-in cells. magnitudeAdj starts at 1.0 but
                // every row sets it, since the import only succeeds with a MAGNITUDE_CF column.
                int eisFineFreq = 0;
                int fastTrim = 0;
                int slowTrim = 0;
                int eisPhaseAdvance = 0;
                double magnitudeAdj = 1.0;
                int[] columnValues = new int[columnTitles.Count];
                bool[] columnEmpties = new bool[columnTitles.Count];
                var loadedWithEmpty = false;
                for (int i = 0; i < calSweepModel.AllValues.Count; i++)
                {
                    loadedWithEmpty = false;
                    var values = calSweepModel.AllValues.ElementAt(i);
                    for (int j = 0; j < calSweepModel.Fields.Count; j++)
                    {
                        var field = calSweepModel.Fields.ElementAt(j);
                        // Code fields use the value truncated to int; MAGNITUDE_CF takes the
                        // stored double instead.
                        var value = (int)values[j];
                        if (field.Name == "EIS_CLK_DIV")
                        {
                            eisClkDiv = value;
                            loadedWithEmpty |= calSweepModel.Empties.ElementAt(i)[j];
                        }
                        else if (field.Name == "EIS_FINE_FREQ")
                        {
                            eisFineFreq = value;
                            loadedWithEmpty |= calSweepModel.Empties.ElementAt(i)[j];
                        }
                        else if (field.Name == "FAST_TRIM_ADJ")
                        {
                            // Trims are shown 0 to 255, as a run shows them.
                            fastTrim = (byte)value;
                            loadedWithEmpty |= calSweepModel.Empties.ElementAt(i)[j];
                        }
                        else if (field.Name == "SLOW_TRIM_ADJ")
                        {
                            slowTrim = (byte)value;
                            loadedWithEmpty |= calSweepModel.Empties.ElementAt(i)[j];
                        }
                        else if (field.Name == "EIS_PHASE_ADVANCE")
                        {
                            eisPhaseAdvance = value;
                            loadedWithEmpty |= calSweepModel.Empties.ElementAt(i)[j];
                        }
                        else if (field.Name == "MAGNITUDE_CF")
                        {
                            magnitudeAdj = values[j];
                            loadedWithEmpty |= calSweepModel.Empties.ElementAt(i)[j];
                        }
                        else
                        {
                            // The extra column is found by title, with any unit suffix split off
                            // at the first space.
                            int index = -1;
                            for (int k = 0; k < columnTitles.Count; k++)
                            {
                                if (columnTitles[k].Split(' ')[0] == field.Name)
                                {
                                    index = k;
                                    break;
                                }
                            }

                            int[] items = null;
                            // Fields in the lookup table show the entry at the stored code; other
                            // fields show the code itself.
                            if (bitFieldItems.TryGetValue(field.Name, out items))
                            {
                                columnValues[index] = items[value];
                            }
                            else
                            {
                                columnValues[index] = value;
                            }

                            columnEmpties[index] = calSweepModel.Empties.ElementAt(i)[j];
                        }
                    }

                    // A row missing any built-in cell is shown with only its frequency, codes and
                    // extra columns, as not yet calibrated.
                    if (loadedWithEmpty == false)
                        calibrationView.DisplayRow(EisCalculator.CodesToFrequency(eisClkDiv, eisFineFreq), eisClkDiv, eisFineFreq, fastTrim, slowTrim, eisPhaseAdvance, EisCalculator.CodeToPhaseDegrees(eisPhaseAdvance), magnitudeAdj, columnValues, columnEmpties);
                    else
                        calibrationView.DisplayRow(EisCalculator.CodesToFrequency(eisClkDiv, eisFineFreq), eisClkDiv, eisFineFreq, columnValues, columnEmpties);

                }
            }
            catch (Exception ex)
            {
                // Any exception while reading or replaying rows ends the import the same way as a
                // parse error.
                Log.Error("Unable to import sweep file.", ex);
                formView.MessageBoxShow("Error unable to import sweep file. " + ex.Message, "Sweep File Import");
                calSweepModel.Clear();
                csvReader.Close();
                calibrationView.DisplayImportFileName(String.Empty);
                return;
            }

            // empty file check, e.g. white space only
            if (calSweepModel.Fields.Count == 0)
            {
                // Reached when no header line was read, for example in a file of blank or
                // comment-only lines; the reader was already closed above.
                formView.MessageBoxShow("Error unable to import sweep file. File had bit field count of " + calSweepModel.Fields.Count + ". Count values cannot be zero.", "Sweep File Import");
                calSweepModel.Clear();
                calibrationView.DisplayImportFileName(String.Empty);
                return;
            }

            formView.MessageBoxShow("Sweep file import successful.");
        }

        /// <summary>
        /// A signed width w allows -2^(w-1) to 2^(w-1)-1, and an unsigned one 0 to 2^w-1; width 4
        /// gives -8 to 7 or 0 to 15.
        /// </summary>
        private bool RangeCheck(int value, int width, bool signed)
        {
            if (signed)
            {
                var max = (int)(Math.Pow(2, width - 1) - 1);
                var min = (int)(-1 * Math.Pow(2, width - 1));
                return (value <= max && value >= min);
            }
            else
            {
                var max = (int)(Math.Pow(2, width) - 1);
                var min = 0;
                return value <= max && value >= min;
            }
        }

        /// <summary>
        /// Accepts the union of both ranges, -2^(w-1) to 2^w-1, so a signed field may be written
        /// either as a negative number or as its raw unsigned bits.
        /// </summary>
        private bool RangeCheckNormalAndTwosComplement(int value, int width)
        {
            var max = (int)(Math.Pow(2, width) - 1);
            var min = (int)(-1 * Math.Pow(2, width - 1));
            return value <= max && value >= min;
        }

        /// <summary>
        /// Turns raw unsigned bits into the signed value: anything outside the signed range has 2^w
        /// subtracted. It is called after the wider check, so inputs lie between -2^(w-1) and
        /// 2^w-1.
        /// </summary>
        private int RangeTwoComplementOffset(int value, int width)
        {
            int max = (int)Math.Pow(2, width);
            if (!RangeCheck(value, width, true))
                return value - max;
            else
                return value;
        }

        /// <summary>
        /// Drops the first '#' and everything after it, so "5,3 # note" becomes "5,3 ". A line with
        /// no '#' comes back unchanged.
        /// </summary>
        private string RemoveComments(string line)
        {
            var commentIndex = line.IndexOf('#');
            if (commentIndex != -1)
            {
                line = line.Remove(commentIndex, line.Length - commentIndex); // remove everything after the comment excluding comment symbol
            }
            return line;
        }

        /// <summary>
        /// Returns the four sensor select fields from the cache in S1 to S4 order, the layout the
        /// run's address sum relies on.
        /// </summary>
        private int[] ReadCacheSnSelectBitField()
        {
            return new int[] {
                Protocol.ReadBitFieldCache("S1_SELECT"),
                Protocol.ReadBitFieldCache("S2_SELECT"),
                Protocol.ReadBitFieldCache("S3_SELECT"),
                Protocol.ReadBitFieldCache("S4_SELECT")
            };
        }
    }
}
