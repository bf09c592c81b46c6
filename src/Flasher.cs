/*
 * Main window that selects a stored configuration and a modem port, flashes the PLC board and
 * shows the log. The constructor stores itself in the static field flasher, which every static
 * helper here reads, so those helpers work only after one Flasher exists. Saved selection and port
 * are restored before the change handlers are attached, and each later change is saved at once.
 * Log text either goes straight to the text box or collects in logBuffer until
 * addProgressFlashMKLogInMainLog moves it in one append.
 */
using GSM_NBIoT_Module.classes;
using GSM_NBIoT_Module.classes.configuration;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GSM_NBIoT_Module
{
    /// <summary>
    /// Главное окно: выбор конфигурации, порт модема, прошивка платы PLC и журнал.
    /// </summary>
    public partial class Flasher : Form
    {
        // Папки прошивок и скриптов лежат в текущей папке программы.
        public const string DIR_MKFW_N58 = "MKFW_N58";
        public const string DIR_G4FW = "G4FW";
        public const string DIR_MKFW_CH343 = "MKFW_CH343";
        public const string DIR_OPENCPUFW = "OpenCPUFW";
        public const string DIR_MODEMCONFIG = "ModemConfig";
        public const string DIR_MKFW_PLC = "MKFW_PLC";
        public const string DIR_BLFW = "BLFW";

        /// <summary>
        /// Restarted at the start of each flash in flashBtn_Click; public and static, so any code
        /// can read the elapsed time.
        /// </summary>
        public static Stopwatch firmwareWriteStart = new Stopwatch();

        /// <summary>
        /// Null until the constructor runs; a static helper called earlier throws
        /// NullReferenceException.
        /// </summary>
        private static Flasher flasher;
        private static readonly StringBuilder logBuffer = new StringBuilder();

        public Flasher()
        {
            InitializeComponent();
            // Must be set before refreshConfigurationCmBox, which reaches the combo box through
            // this field.
            flasher = this;

            refreshConfigurationCmBox();
            ConfigurationMainFrameContainer mainFrameContainer = UserConfigurationFileSaver.ConfigFileRead();
            if (mainFrameContainer != null)
            {
                configurationCmbBox.SelectedItem = mainFrameContainer.getConfigurationName();
            }
            ConfigurationModemConfigContainer modemConfigContainer = UserConfigurationFileSaver.ConfigFileReadMC();
            if (modemConfigContainer != null)
            {
                modemPortTxtBx.Text = modemConfigContainer.getPortName();
            }
            // Attached only after restoring, so filling the controls from the saved files does not
            // save them again.
            configurationCmbBox.SelectedIndexChanged += configurationCmbBox_SelectedIndexChanged;
            modemPortTxtBx.TextChanged += modemPortTxtBx_TextChanged;
        }

        private void configurationCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserConfigurationFileSaver.ConfigFileSave(new ConfigurationMainFrameContainer(configurationCmbBox.Text));
        }

        private void modemPortTxtBx_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so each partial port name is saved as well.
            UserConfigurationFileSaver.ConfigFileSave(new ConfigurationModemConfigContainer(modemPortTxtBx.Text), UserConfigurationFileSaver.ConfigTypes.ModemConfig);
        }

        private void configurationsBtn_Click(object sender, EventArgs e)
        {
            using (ConfigurationFrame configurationFrame = new ConfigurationFrame())
            {
                configurationFrame.ShowDialog(this);
            }
        }

        /// <summary>
        /// Прошивка платы PLC выбранной конфигурацией.
        /// </summary>
        private void flashBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo text is the configuration name; if the lookup yields null, the next
                // call throws and the catch below reports it.
                ConfigurationFW configuration = ConfigurationFileStorage.GetConfigurationFileStorageInstanse().getConfigurationFile(configurationCmbBox.Text);
                firmwareWriteStart.Restart();
                // Each path is the current directory, a folder constant and a file name, e.g.
                // current directory\MKFW_PLC\ plus getFwForMKName_PLC(). Reflash runs with multi
                // left false.
                new PLC_Board(Path.Combine(Directory.GetCurrentDirectory(), DIR_MKFW_PLC, configuration.getFwForMKName_PLC()),
                              Path.Combine(Directory.GetCurrentDirectory(), DIR_BLFW, configuration.getFwForBLName()),
                              configuration).Reflash();
            }
            catch (Exception ex)
            {
                exceptionDialog("Ошибка прошивки: " + ex.Message);
            }
        }

        public static void refreshConfigurationCmBox()
        {
            // The text is kept before Clear and reassigned after refilling, so the selection
            // survives a refresh while its name is still stored.
            string selected = flasher.configurationCmbBox.Text;
            flasher.configurationCmbBox.Items.Clear();
            foreach (ConfigurationFW configuration in ConfigurationFileStorage.GetConfigurationFileStorageInstanse().getConfigurationFiles())
            {
                flasher.configurationCmbBox.Items.Add(configuration.getName());
            }
            flasher.configurationCmbBox.SelectedItem = selected;
        }

        public static void exceptionDialog(string text)
        {
            MessageBox.Show(text, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool YesOrNoDialog(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static DialogResult YesOrNoOrCancelDialog(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static void ShowToolTip(string text, Form form, int duration)
        {
            new ToolTip().Show(text, form, duration);
        }

        public static void addMessageInMainLog(string text)
        {
            // Prefixes "[day.month.year hours:minutes:seconds] " in 24-hour form, then logs
            // through the untimed version.
            addMessageInMainLogWithoutTime(DateTime.Now.ToString("[dd.MM.yyyy HH:mm:ss] ") + text);
        }

        public static void addMessageInMainLogWithoutTime(string text)
        {
            flasher.mainLogTxtBx.AppendText(text + Environment.NewLine);
        }

        public static void addMessInLogBuffer(string text)
        {
            addMessInLogBufferWithoutTime(DateTime.Now.ToString("[dd.MM.yyyy HH:mm:ss] ") + text);
        }

        public static void addMessInLogBufferWithoutTime(string text)
        {
            // AppendLine ends each entry with a newline, matching direct log lines when the buffer
            // is moved.
            logBuffer.AppendLine(text);
        }

        /// <summary>
        /// Переносит накопленные строки прошивки микроконтроллера в главный журнал.
        /// </summary>
        public static void addProgressFlashMKLogInMainLog()
        {
            flasher.mainLogTxtBx.AppendText(logBuffer.ToString());
            // Cleared after the move so the same lines are never appended twice.
            logBuffer.Clear();
        }

        public static void setValuePogressBarFlashingStatic(int value)
        {
            // The value must lie in the bar's range 0..1000; otherwise the ProgressBar setter
            // throws ArgumentOutOfRangeException.
            flasher.flashingProgressBar.Value = value;
        }

        public static string parseMlsInMMssMls(long milliseconds)
        {
            // Formats only minutes, seconds and milliseconds: 75250 gives "01:15.250", while
            // 3700000 (one hour, one minute, forty seconds) gives "01:40.000" because hours are
            // dropped.
            return TimeSpan.FromMilliseconds(milliseconds).ToString(@"mm\:ss\.fff");
        }
    }
}
