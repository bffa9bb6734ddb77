namespace App_TravelAgentSystem.Class
{
    /// <summary>
    /// The message styles of ClsSetting.setMessageBox.
    /// </summary>
    public class FormMsg
    {
        public enum FormMsgStyle
        {
            information
        }
    }
}
