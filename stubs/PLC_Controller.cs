// Stand-in for the PLC controller and its programmer: these machines have neither. It checks the
// image the way the programmer would refuse it (empty, or larger than the 256 KiB flash) and
// writes the bootloader and the image into a file that plays the flash, PLC_flash.bin in the
// current directory, reporting progress and log lines as it goes.
using GSM_NBIoT_Module.classes.applicationHelper.exceptions;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.IO;

namespace GSM_NBIoT_Module.classes
{
    public class PLC_Controller
    {
        private const int FLASH_SIZE = 256 * 1024;
        private const int BLOCK_SIZE = 4096;

        private ConfigurationFW configuration;

        public event Action<int> ReflashProgressChanged_Event;
        public event Action<string, bool, bool> ReflashLogAdded_Event;

        public void setConfiguration(ConfigurationFW configuration)
        {
            this.configuration = configuration;
        }

        public void reflashModule(string file, string bootloaderFile)
        {
            byte[] image = File.ReadAllBytes(file);
            byte[] bootloader = File.Exists(bootloaderFile) ? File.ReadAllBytes(bootloaderFile) : new byte[0];
            if (image.Length == 0 || bootloader.Length + image.Length > FLASH_SIZE)
            {
                throw new MKFWDefinitionException("Файл " + Path.GetFileName(file) + " не является прошивкой микроконтроллера PLC");
            }
            ReflashLogAdded_Event?.Invoke("Конфигурация: " + configuration.getName(), true, true);
            if (bootloader.Length > 0)
            {
                ReflashLogAdded_Event?.Invoke("Запись загрузчика: " + Path.GetFileName(bootloaderFile), true, false);
            }

            byte[] flash = new byte[bootloader.Length + image.Length];
            bootloader.CopyTo(flash, 0);
            image.CopyTo(flash, bootloader.Length);
            using (FileStream stream = new FileStream(Path.Combine(Directory.GetCurrentDirectory(), "PLC_flash.bin"), FileMode.Create))
            {
                for (int written = 0; written < flash.Length; )
                {
                    int count = Math.Min(BLOCK_SIZE, flash.Length - written);
                    stream.Write(flash, written, count);
                    written += count;
                    ReflashLogAdded_Event?.Invoke("Записано " + written + " из " + flash.Length + " байт", false, true);
                    ReflashProgressChanged_Event?.Invoke(100 + 390 * written / flash.Length);
                }
            }
            ReflashLogAdded_Event?.Invoke("Прошивка записана: " + image.Length + " байт", true, false);
        }
    }
}
