using System;

namespace GSM_NBIoT_Module.classes.applicationHelper.exceptions
{
    /// <summary>
    /// Файл не является прошивкой этого микроконтроллера.
    /// </summary>
    public class MKFWDefinitionException : Exception
    {
        public MKFWDefinitionException(string message) : base(message)
        {
        }
    }
}
