using System;

namespace GSM_NBIoT_Module.classes.applicationHelper
{
    public static class SpellingChecker
    {
        private const int MAX_LENGTH = 28;
        private const int MAX_USER_PASSWORD_LENGTH = 8;

        /// <summary>
        /// Значение должно иметь знак " в начале и в конце (пустое значение вводится как "") и не
        /// более 28 символов между ними, пароль пользователя - не более 8.
        /// </summary>
        public static void TextBoxFormatCheck(string value, string fieldName)
        {
            if (value.Length < 2 || !value.StartsWith("\"") || !value.EndsWith("\""))
            {
                throw new Exception("Неверный формат поля \"" + fieldName + "\". Значение должно иметь знак \" в начале и в конце");
            }
            int maxLength = fieldName == "Пароль пользователя" ? MAX_USER_PASSWORD_LENGTH : MAX_LENGTH;
            if (value.Length - 2 > maxLength)
            {
                throw new Exception("Значение поля \"" + fieldName + "\" должно быть не более " + maxLength + " символов");
            }
        }
    }
}
