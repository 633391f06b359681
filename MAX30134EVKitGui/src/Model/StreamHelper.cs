/*
 * Reads the device stream through the repository's cached protocol. ReadCacheSnSelectBitField
 * collects the four sensor select fields. StreamReadData runs reads on the thread pool and retries
 * after each timeout until a frame arrives or cancellation is seen.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using static MAX30134EVKitGui.SerialDevice.Command;

namespace MAX30134EVKitGui.Model
{
    public class StreamHelper
    {
        private static readonly ILog Log = LogManager.GetLogger<StreamHelper>();
        private MAX30134Repo repo;

        public StreamHelper(MAX30134Repo repo)
        {
            this.repo = repo;
        }

        public IMAX30134CachedProtocol Protocol
        {
            get
            {
                return repo.MAX30134CachedProtocol;
            }
        }

        public int[] ReadCacheSnSelectBitField()
        {
            // Index 0 to 3 holds S1_SELECT to S4_SELECT.
            int[] snSelectValues = new int[4];

            snSelectValues[0] = Protocol.ReadBitFieldCache("S1_SELECT");
            snSelectValues[1] = Protocol.ReadBitFieldCache("S2_SELECT");
            snSelectValues[2] = Protocol.ReadBitFieldCache("S3_SELECT");
            snSelectValues[3] = Protocol.ReadBitFieldCache("S4_SELECT");

            Log.Debug("Sn_SELECT: " + snSelectValues[0] + " " + snSelectValues[1] + " " + snSelectValues[2] + " " + snSelectValues[3]);

            return snSelectValues;
        }

        public Task<SerialDevice.StreamData> StreamReadData(CancellationToken token)
        {
            return Task.Run(() =>
            {
                Log.Trace("Task new read task");
                do
                {
                    try
                    {
                        var data = Protocol.ReadData();
                        // Frames other than StatusData, FifoData or Measurement are logged but
                        // still returned to the caller.
                        if ((data.Type != StatusData) && (data.Type != SerialDevice.Command.FifoData) && (data.Type != Measurement))
                        {
                            Log.Error("Unknown response command byte/type" + data.Type + " " + (int)data.Type);
                        }
                        return data;
                    }
                    catch (TimeoutException)
                    {
                        // continue jumps to the while test, so the token is checked only after a
                        // timeout. A read that returns data ends the task even if cancellation was
                        // requested, and exceptions other than timeouts leave the task.
                        continue;
                    }
                } while (!token.IsCancellationRequested);

                // Reached once a timeout finds the token cancelled; awaiting the task then raises
                // TaskCanceledException.
                throw new TaskCanceledException();
            });
        }

    }
}
