using System;
using System.Windows.Forms;
using HIWebService;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Message helpers shared with the P2K side.
    /// </summary>
    public static class P2kGeneralUtils
    {
        /// <summary>
        /// Logs the message and shows it in a modal box whose icon follows the level.
        /// </summary>
        public static void ShowErrorMessage(string message, eErrroLevel level)
        {
            MessageBoxIcon icon = MessageBoxIcon.Error;
            if (level == eErrroLevel.Hint)
            {
                icon = MessageBoxIcon.Information;
                LogService.Logger.Info(message);
            }
            else if (level == eErrroLevel.Warning)
            {
                icon = MessageBoxIcon.Warning;
                LogService.Logger.Warn(message);
            }
            else
            {
                LogService.Logger.Error(message);
            }
            MessageBox.Show(message, level.ToString(), MessageBoxButtons.OK, icon);
        }
    }
}
