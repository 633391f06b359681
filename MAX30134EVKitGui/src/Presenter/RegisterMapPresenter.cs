/*
 * Links a register view to a register model, carrying out reads and writes only while the
 * connection state is Device. It reacts to single-register read and write events, to full-read
 * requests, to connection-state messages and to selection of the registers tab. A full read runs
 * on a background task. It takes values either from the model's shadow copy or from block reads of
 * consecutive addresses, then passes parallel address and value arrays to the view. Errors from
 * single reads and writes are only logged.
 */
using System.Diagnostics;

using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;

using Welrevex.SensorCommon.Registers;
using Welrevex.SensorCommon.View;

using Common.Logging;

namespace MAX30134EVKitGui.Presenter {
	public class RegisterMapPresenter {
		private static readonly ILog Log = LogManager.GetLogger<RegisterMapPresenter>();

		ConnectionState connectionState;
		IFormView messageView;
		IRegisterMapModel regModel;
		IRegisterView regView;


		public RegisterMapPresenter(
			ConnectionState cs,
			IRegisterMapModel regModel,
			IRegisterView regView,
			IFormView messageView) {
			connectionState = cs;
			this.regModel = regModel;
			this.regView = regView;
			this.messageView = messageView;

			regView.RegisterRead += OnRegisterRead;
			regView.RegisterReadAll += OnRegisterReadAll;
			regView.RegisterWrite += OnRegisterWrite;
			connectionState.ConnectStateChanged += OnConnectionStateChanged;
			connectionState.Messages += OnConnectStateMessages;

			messageView.RegistersTabSelected += OnMessageViewRegistersTabSelected;
		}

		private void OnConnectionStateChanged(object sender, System.EventArgs e) {
		}
		private void OnConnectStateMessages(object sender, MessageEventArgs e) {
			// Any connection message, such as UpdateRegisters published after a register import,
			// triggers a full read.
			ReadAllRegisters();
		}
		private void OnMessageViewRegistersTabSelected(object sender, System.EventArgs e) {
			ReadAllRegisters();
		}
		private void OnRegisterRead(object sender, ReadEventArgs e) {
			if (connectionState.ConnectState == ConnectState.Device) {
				try {
					byte value = (byte)regModel.Read((byte)e.Address);
					regView.DisplayRegister(e.Address, value);
				} catch (System.Exception ex) {
					Log.Error("RegisterMapPresenter.OnRegisterRead() failed: " + ex.Message);
				}
			}
		}
		/// <summary>
		/// The busy window is shown only for non-shadow reads, and the finally block clears it
		/// under the same condition.
		/// </summary>
		private async void OnRegisterReadAll(object sender, ReadAllEventArgs e) {
			if (connectionState.ConnectState == ConnectState.Device && regView.Enabled) {
				var regs = e.Registers;
				bool useShadow = e.Shadow;
				if (!useShadow) {
					messageView.SetBusyWindow("Reading registers...");
				}
				var task = new System.Threading.Tasks.Task(() => {
					Stopwatch stw = new Stopwatch();
					stw.Start();

					int[] addressList = new int[regs.Count];
					byte[] dataList = new byte[regs.Count];
					int index = 0;

					// Shadow values are indexed by register address, and the pairs keep the order
					// of regs.
					if (useShadow) {
						int[] values = regModel.ShadowReadAll();
						foreach (Register reg in regs) {
							addressList[index] = reg.Address;
							dataList[index] = (byte)values[reg.Address];
							index++;
						}
					} else {
						foreach (Register reg in regs) {
							addressList[index] = reg.Address;
							index++;
						}
						// Sorting lets consecutive addresses be grouped into runs, with one block
						// read per run; dataList is filled in the same sorted order.
						System.Array.Sort(addressList);
						int lowestAddress = addressList[0];
						int n = 0;
						int startReadIdx = 0;

						for (int i = 1; i <= addressList.Length; i++) {
							// A run ends at the list's end or at a gap, e.g. {0x10, 0x11, 0x12,
							// 0x20} breaks at i = 3 to read 3 registers from 0x10, then at i = 4
							// to read 1 from 0x20.
							if (i == addressList.Length || addressList[i] != addressList[i - 1] + 1) {
								int numOfRegisters = i - startReadIdx;
								int[] readData = regModel.Read((byte)lowestAddress, (byte)numOfRegisters);
								Log.Debug("Register Read: " + lowestAddress.ToString("X2") + " len: " + numOfRegisters);

								// The n < dataList.Length check keeps a read that returns extra
								// values from overrunning the array.
								for (int k = 0; k < readData.Length && n < dataList.Length; k++) {
									dataList[n++] = (byte)readData[k];
								}
								if (i < addressList.Length) lowestAddress = addressList[i];
								startReadIdx = i;
							}
						}
					}

					regView.DisplayRegister(addressList, dataList);

					stw.Stop();
				});
				task.Start();
				try {
					await task;
				} catch (System.Exception ex) {
					Log.Error("RegisterMapPresenter.OnRegisterReadAll() failed: " + ex.Message);
					// Failures during Disconnect or Connecting are only logged; in any other state
					// the exception is rethrown.
					if (connectionState.ConnectState != ConnectState.Disconnect && connectionState.ConnectState != ConnectState.Connecting) {
						throw;
					}
				} finally {
					if (!useShadow) {
						messageView.ClearBusyWindow();
					}
				}
			}
		}
		private void OnRegisterWrite(object sender, WriteEventArgs e) {
			if (connectionState.ConnectState == ConnectState.Device) {
				try {
					regModel.Write((byte)e.Address, (byte)e.Data);
					regModel.Read((byte)e.Address);
				} catch (System.Exception ex) {
					Log.Error("RegisterMapPresenter.OnRegisterWrite() failed: " + ex.Message);
				}
			}
		}
		/// <summary>
		/// Asks the view to read all registers, but only when a device is connected.
		/// </summary>
		void ReadAllRegisters() {
			if (connectionState.ConnectState == ConnectState.Device) {
				Log.Info("Reading all registers");
				regView.ReadAll(false);
			}
		}
	}
}
