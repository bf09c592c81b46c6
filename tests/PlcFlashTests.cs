/*
 * Checks the PLC microcontroller flash started by the main window's flashBtn.
 * StartWithConfiguration stores an N58 configuration named "PLC", selects it in the main window
 * and clears Ui.Messages. Each test then places files in the Flasher.DIR_MKFW_PLC folder under
 * Ui.WorkDir. A good .bin file must be copied to PLC_flash.bin and logged. A missing folder, or
 * one holding only an empty file, must raise an error message and leave no output or success line.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace GSM_NBIoT_Module.Tests
{
    public class PlcFlashTests
    {
        static Flasher StartWithConfiguration()
        {
            Flasher flasher = new Flasher();
            flasher.Show();
            ConfigurationFrame frame = new ConfigurationFrame();
            frame.Show();
            Dialogs.Add("N58", frame, "PLC");
            frame.Close();
            Ui.Get<ComboBox>(flasher, "configurationCmbBox").SelectedItem = "PLC";
            // Clearing here lets Assert.Empty and Messages.Single count only what the flash click
            // itself produces.
            Ui.Messages.Clear();
            return flasher;
        }

        [Fact]
        public void WritesTheFirstGoodFirmwareSkippingTheOthers()
        {
            Ui.Run(() =>
            {
                Flasher flasher = StartWithConfiguration();
                string folder = Path.Combine(Ui.WorkDir, Flasher.DIR_MKFW_PLC);
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, "empty.bin"), new byte[0]);
                // The 10000 bytes cycle through 0..255, so the output is compared byte for byte
                // and the log must report exactly 10000.
                byte[] firmware = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
                File.WriteAllBytes(Path.Combine(folder, "good.bin"), firmware);
                // A non-.bin file sits beside the firmware and must not stop good.bin from being
                // written.
                File.WriteAllText(Path.Combine(folder, "readme.txt"), "not a firmware");

                Ui.Click(flasher, "flashBtn");

                Assert.Empty(Ui.Messages);
                Assert.Equal(firmware, File.ReadAllBytes(Path.Combine(Ui.WorkDir, "PLC_flash.bin")));
                string log = Ui.Get<TextBox>(flasher, "mainLogTxtBx").Text;
                Assert.Contains("ПЕРЕПРОШИВКА МОДЕМА УСПЕШНО ЗАВЕРШЕНА", log);
                Assert.Contains("Название конфигурации: PLC", log);
                Assert.Contains("Прошивка микроконтроллера: good.bin", log);
                // The time is expected as two digits, a colon, two digits, a dot and three digits,
                // for example 00:01.234.
                Assert.Matches(new Regex("Время перепрошивки микроконтроллера: \\d\\d:\\d\\d\\.\\d\\d\\d"), log);
                Assert.Matches(new Regex("Общее время перепрошивки модема \\d\\d:\\d\\d\\.\\d\\d\\d"), log);
                // Exactly one "written" line shows that only one firmware was written.
                Assert.Single(Regex.Matches(log, "Прошивка записана: 10000 байт"));
                // The directory order is not fixed, so empty.bin may not be reached before
                // good.bin. It is checked only if it was looked at, and then it must be logged as
                // skipped.
                if (log.Contains("empty.bin"))
                {
                    Assert.Contains("Файл empty.bin не является прошивкой микроконтроллера PLC. Пропуск файла прошивки", log);
                }
                Assert.Equal(1000, Ui.Get<ProgressBar>(flasher, "flashingProgressBar").Value);
            });
        }

        [Fact]
        public void AMissingFolderOrOneWithoutFirmwareIsReportedWithoutACrash()
        {
            Ui.Run(() =>
            {
                Flasher flasher = StartWithConfiguration();
                // With no folder yet, exactly one message is shown, there is no success line and
                // no PLC_flash.bin.
                Ui.Click(flasher, "flashBtn");
                Assert.Contains("Ошибка прошивки", Ui.Messages.Single());
                Assert.DoesNotContain("УСПЕШНО", Ui.Get<TextBox>(flasher, "mainLogTxtBx").Text);
                Assert.False(File.Exists(Path.Combine(Ui.WorkDir, "PLC_flash.bin")));

                string folder = Path.Combine(Ui.WorkDir, Flasher.DIR_MKFW_PLC);
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, "empty.bin"), new byte[0]);
                Ui.Click(flasher, "flashBtn");
                // Last is used because Messages still holds the message from the first click. The
                // exact text includes the full folder path.
                Assert.Equal("Ошибка прошивки: В папке " + folder + " нет прошивки микроконтроллера PLC", Ui.Messages.Last());
                string log = Ui.Get<TextBox>(flasher, "mainLogTxtBx").Text;
                Assert.Contains("Файл empty.bin не является прошивкой микроконтроллера PLC. Пропуск файла прошивки", log);
                Assert.DoesNotContain("УСПЕШНО", log);
                Assert.DoesNotContain("Прошивка микроконтроллера: empty.bin", log);
            });
        }
    }
}
