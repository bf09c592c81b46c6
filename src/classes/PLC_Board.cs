/*
 * Flashes a PLC board's microcontroller and reports each step to the static Flasher log and
 * progress bar as well as to this board's own events. The constructor stores the firmware folder,
 * bootloader path and configuration, and routes the shared PLC_Controller's progress and log
 * events through this board's handlers. Reflash logs the data to be written, then tries each .bin
 * file under the controller folder until one flashes, skipping files rejected with
 * MKFWDefinitionException. It ends by logging a summary and driving progress to 1000.
 */
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.IO;

namespace GSM_NBIoT_Module.classes { 
    public class PLC_Board : Board
    {
        private readonly ConfigurationFW configuration;
        private readonly string pathToFirmware_controller;
        private readonly string pathToFirmware_BL;

        public override event ReflashProgressChanged ReflashProgressChanged_Event;
        public override event ReflashLogAdded ReflashLogAdded_Event;

        private void addMessageInMainLog(string mess)
        {
            flasher_ReflashLogAdded(mess, true);
        }

        private void addMessageInMainLogWithoutTime(string mess)
        {
            flasher_ReflashLogAdded(mess, false);
        }

        /// <summary>
        /// One controller instance serves every file tried in Reflash, so its event wiring in the
        /// constructor covers them all.
        /// </summary>
        private readonly PLC_Controller controller_PLC = new PLC_Controller();


        public PLC_Board(string pathToFirmware_controller, string pathToFirmware_BL, ConfigurationFW configuration, object userParams = null)
        {
            name = "PLC";
            this.pathToFirmware_controller = pathToFirmware_controller;
            this.pathToFirmware_BL = pathToFirmware_BL;
            this.configuration = configuration;
            this.userParams = userParams;
            // Subscribed once here: subscribing for each tried file would repeat every line and
            // progress step of a later file once for each file skipped before it.
            controller_PLC.ReflashProgressChanged_Event += delegate (int val) { flasher_ReflashProgressChanged(val); };
            controller_PLC.ReflashLogAdded_Event += delegate (string str, bool addTS, bool writeAlsoIntoMegaFile) { flasher_ReflashLogAdded(str, addTS, writeAlsoIntoMegaFile); };
        }


        /// <summary>
        /// The value goes to Flasher unchanged on a 0–1000 scale, but subscribers get it
        /// integer-divided by ten, so 490 arrives as 49 and 1000 as 100, together with the
        /// userParams given to the constructor.
        /// </summary>
        public override void flasher_ReflashProgressChanged(int value)
        {
            Flasher.setValuePogressBarFlashingStatic(value);
            ReflashProgressChanged_Event?.Invoke(value / 10, userParams);
        }

        /// <summary>
        /// addTS picks the timestamped or plain variant and buffered picks Flasher's log buffer or
        /// the main log, giving four routes; the board event fires after every one of them. The
        /// controller's writeAlsoIntoMegaFile flag arrives here as buffered.
        /// </summary>
        public override void flasher_ReflashLogAdded(string str, bool addTS = false, bool buffered = false)
        {
            if (addTS)
            {
                if (buffered)
                {
                    Flasher.addMessInLogBuffer(str);
                }else
                {
                    Flasher.addMessageInMainLog(str);
                }
            }else
            {
                if (buffered)
                {
                    Flasher.addMessInLogBufferWithoutTime(str);
                }
                else
                {
                    Flasher.addMessageInMainLogWithoutTime(str);
                }
            }
            ReflashLogAdded_Event?.Invoke(str, userParams);
        }

        public override void Reflash(bool multi = false)
        {
            // Stays empty when no controller path is given, and the summary then shows an empty
            // name.
            string firmwareName = "";
            bool firmwareWritten = false;

            addMessageInMainLogWithoutTime("=======================================================================");
            addMessageInMainLogWithoutTime("=======================================================================");
            addMessageInMainLog("ЗАПИСЫВАЕМЫЕ ДАННЫЕ");

            addMessageInMainLogWithoutTime("");
            addMessageInMainLog("Название конфигурации: " + configuration.getName());
            addMessageInMainLog("Путь к прошивке прошивкам микроконтроллера: " + configuration.getFwForMKName_PLC());
            addMessageInMainLog("Путь к прошивке прошивке загрузчика микроконтроллера: " + configuration.getFwForBLName());
            addMessageInMainLog("Версия программы: " + Properties.Settings.Default.programName + " " + Properties.Settings.Default.version);
            addMessageInMainLogWithoutTime("");

            addMessageInMainLog("НАЧАЛО ПЕРЕПРОШИВКИ МОДЕМА" + Environment.NewLine);

                if (!string.IsNullOrEmpty(pathToFirmware_controller))
                {
                    addMessageInMainLog("ПЕРЕПРОШИВКА МИКРОКОНТРОЛЛЕРА" + Environment.NewLine);

                    // The search is recursive, and the first file that flashes ends the loop, so
                    // the order Directory.EnumerateFiles yields files in decides which one is
                    // written when several could be.
                    foreach (string file in Directory.EnumerateFiles(pathToFirmware_controller, "*.bin", SearchOption.AllDirectories))
                    {
                        firmwareName = Path.GetFileName(file);
                        try
                        {
                            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                            stopWatch.Start();

                            // Progress moves from 100 at the start of each attempt to 490 after
                            // it, so a skipped file starts the next attempt back at 100.
                            flasher_ReflashProgressChanged(100);

                            addMessageInMainLog("Начало записи прошивки в микроконтроллер: " + firmwareName + Environment.NewLine);

                            // The configuration is handed to the controller again before every
                            // attempt.
                            controller_PLC.setConfiguration(configuration);

                            controller_PLC.reflashModule(file, pathToFirmware_BL);

                            flasher_ReflashProgressChanged(490);

                            stopWatch.Stop();
                            addMessageInMainLog("Время перепрошивки микроконтроллера: " + Flasher.parseMlsInMMssMls(stopWatch.ElapsedMilliseconds) + Environment.NewLine);
                            firmwareWritten = true;
                            break;

                        }catch (applicationHelper.exceptions.MKFWDefinitionException ex)
                        {
                            // Only this exception type skips a file; the loop goes on with the
                            // next one.
                            addMessageInMainLog(ex.Message + ". Пропуск файла прошивки" + Environment.NewLine);
                        }
                        catch (Exception)
                        {
                            // Any other failure logs the progress record and rethrows with the
                            // original stack, ending Reflash without trying further files.
                            Flasher.addProgressFlashMKLogInMainLog();
                            throw;
                        }
                    }
                    // Also reached when the folder holds no .bin files at all, since the flag is
                    // set only after a successful reflashModule call.
                    if (!firmwareWritten)
                    {
                        throw new applicationHelper.exceptions.MKFWDefinitionException("В папке " + pathToFirmware_controller + " нет прошивки микроконтроллера PLC");
                    }
                }

                // Reached with or without a controller path, so a board with no controller
                // firmware still jumps to 500.
                flasher_ReflashProgressChanged(500);

            addMessageInMainLog("ПЕРЕПРОШИВКА МОДЕМА УСПЕШНО ЗАВЕРШЕНА" + Environment.NewLine);
            // The total comes from Flasher's shared firmwareWriteStart stopwatch, which nothing in
            // this method starts or stops.
            addMessageInMainLog("Общее время перепрошивки модема " + Flasher.parseMlsInMMssMls(Flasher.firmwareWriteStart.ElapsedMilliseconds) + Environment.NewLine);

            addMessageInMainLog("ЗАПИСАННЫЕ ДАННЫЕ");
            addMessageInMainLog("Название конфигурации: " + configuration.getName() + Environment.NewLine);
            addMessageInMainLog("Прошивка микроконтроллера: " + firmwareName);
            // Only the file name from the configuration is logged here, not the pathToFirmware_BL
            // value that was passed to the controller.
            addMessageInMainLog("Прошивка загрузчика микроконтроллера: " + Path.GetFileName(configuration.getFwForBLName()));
            addMessageInMainLog("Дата и время выполнения прошивки: " + DateTime.Now.ToString() + Environment.NewLine);

            flasher_ReflashProgressChanged(1000);

            addMessageInMainLogWithoutTime(Environment.NewLine);
        }
    }
}
