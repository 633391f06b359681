/*
 * Exports every register of the repo's register map to a CSV file and imports such a file back,
 * writing each listed register through the cached protocol. The constructor wires both handlers to
 * view click events, and each handler acts only when the connection state is Device. Export reads
 * each register by address and writes one line per register. Import parses lines in the same
 * format and stops at the first failure. It then publishes UpdateRegisters, which the register map
 * presenter handles by reading all registers again.
 */
using System;
using System.Text;

using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.SerialDevice;
using MAX30134EVKitGui.View;

using Welrevex.SensorCommon.Registers;
using Welrevex.Utility;

namespace MAX30134EVKitGui.Presenter {
	public class RegisterExportImportPresenter {

		ConnectionState connectionState;

		IFormView messageView;

		MAX30134Repo repo;
		FileLog registerDataFile;
		FileCsvReader fileReader;

		/// <summary>
		/// Default name; the constructor replaces it with its fileName argument before any export
		/// can run.
		/// </summary>
		string exportFileName = "register_data";


		public RegisterExportImportPresenter(string fileName, ConnectionState connectionState, MAX30134Repo repo, IFormView messageView) {
			exportFileName = fileName;
			this.connectionState = connectionState;
			this.messageView = messageView;
			this.repo = repo;

			messageView.RegisterExportClicked += OnRegisterExport;
			messageView.RegisterImportClicked += OnRegisterImport;
			registerDataFile = new FileLog();
			fileReader = new FileCsvReader();
		}

		private void OnRegisterExport(object sender, EventArgs e) {
			// A file must be selected before any register is read; when the state is not Device or
			// selection fails, the same selection-failed message is shown.
			if (connectionState.ConnectState == ConnectState.Device && registerDataFile.SelectCSVFile(exportFileName)) {
				try {
					// Import skips lines starting with %, so this header does not disturb a round
					// trip.
					registerDataFile.WriteLine("% Device, Address (hex), Name, Value (hex)");
					IMAX30134Protocol protocol = repo.MAX30134Protocol;
					Map registerMap = repo.MAX30134RegisterMap;

					foreach (Section section in registerMap) {
						foreach (Register reg in section) {
							int val = protocol.RegisterRead(reg.Address);
							StringBuilder s = new StringBuilder();
							s.Append(registerMap.Name);
							s.Append(", ");
							// Hex without padding plus an h suffix, e.g. address 0x05 holding 0x3C
							// gives "map name, 5h, register name, 3Ch".
							s.Append(reg.Address.ToString("X"));
							s.Append('h');
							s.Append(", ");
							s.Append(reg.Name);
							s.Append(", ");
							s.Append(val.ToString("X"));
							s.Append('h');
							registerDataFile.WriteLine(s.ToString());
						}
					}
					messageView.MessageBoxShow("Register export complete.", "Register Export");
				} catch {
					messageView.MessageBoxShow("Register export failed.", "Register Export");
				}
			} else {
				messageView.MessageBoxShow("Register export file selection failed.", "Register Export");
			}
			registerDataFile.Close();
		}
		private void OnRegisterImport(object sender, EventArgs e) {
			// TrimEnd with these removes every trailing h or H, so "3Ch" becomes "3C" and parses
			// as hex to 60.
			char[] hexSuffix = { 'h', 'H' };
			bool good = true;
			if (connectionState.ConnectState == ConnectState.Device) {
				try {
					good = fileReader.OpenCSVFile();
				} catch (System.IO.IOException ex) {
					messageView.MessageBoxShow("Unable to open file. Verify that the file exists and is not open in Excel. " + ex.Message, "Register Import Failed");
					return;
				}
				if (good) {
					while (fileReader.Peek() > 0 && good) {
						string[] elements = fileReader.ReadLineElements();
						// Rows are read as device, address, name, value; the name column is not
						// used.
						if (!elements[0].StartsWith("%")) {
							// A row naming any other device aborts the whole import.
							if (repo.MAX30134RegisterMap.Name == elements[0]) {
								int addr = -1;
								try {
									string addrString = elements[1].TrimEnd(hexSuffix);
									string valString = elements[3].TrimEnd(hexSuffix);
									addr = int.Parse(addrString, System.Globalization.NumberStyles.HexNumber);
									int val = int.Parse(valString, System.Globalization.NumberStyles.HexNumber);
									IMAX30134CachedProtocol protocol = repo.MAX30134CachedProtocol;
									// The unchecked cast keeps only the low byte, so a parsed
									// address of 0x1A5 is written as 0xA5.
									protocol.RegisterWrite(unchecked((byte)addr), 0x07, 0x00, unchecked((byte)val));
									protocol.RegisterRead(unchecked((byte)addr));
								} catch (MAX30134ProtocolException ex) {
									// Any other protocol error stops the import; a protocol error
									// at 0x83, or a RegWrite error at 0x05, is ignored and the
									// next row is read.
									if (addr != 0x83 && !(addr == 0x05 && ex.ErrorCode == ErrorMessage.RegWrite)) { // Exception for read only register
										good = false;
										messageView.MessageBoxShow("Register import failed. Failed to write to register " + addr + ".", "Register Import");
										break;
									}
								} catch {
									good = false;
									messageView.MessageBoxShow("Register import failed. Register address or register value parsing failed.", "Register Import");
									break;
								}
							} else {
								good = false;
								messageView.MessageBoxShow("Register import failed. Unknown device " + elements[0], "Register Import");
								break;
							}
						}
					}
					fileReader.Close();
					// Published even after a failure, so registers written before the failing row
					// are read again and displayed.
					connectionState.PublishMessage(MessageUI.UpdateRegisters);
					if (good) {
						messageView.MessageBoxShow("Register load complete", "Register Import/Export");
					}
				}
			} else {
				messageView.MessageBoxShow("Register import cannot be used while disconnected.", "Register Import/Export");
			}
		}
	}
}
