/*
 * Declares the progress and log delegate types and the abstract board that the main window
 * flashes. A subclass must supply both events, the two reporting methods and Reflash. The addTS,
 * buffered and multi flags default to false.
 */
namespace GSM_NBIoT_Module.classes
{
    public delegate void ReflashProgressChanged(int value, object userParams);
    public delegate void ReflashLogAdded(string text, object userParams);

    /// <summary>
    /// Плата, прошиваемая из главного окна: сообщает ход прошивки и строки журнала.
    /// </summary>
    public abstract class Board
    {
        protected string name;
        protected object userParams;

        public abstract event ReflashProgressChanged ReflashProgressChanged_Event;
        public abstract event ReflashLogAdded ReflashLogAdded_Event;

        public abstract void flasher_ReflashProgressChanged(int value);
        public abstract void flasher_ReflashLogAdded(string str, bool addTS = false, bool buffered = false);
        public abstract void Reflash(bool multi = false);
    }
}
