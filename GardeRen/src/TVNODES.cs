/*
 * Holds five fixed string keys as constants; because they are const, callers compile in the
 * values, so changing one means rebuilding those callers.
 */
using System;

using System.Windows.Forms;

namespace GardeRen
{
    #region TVNODES
    /// <summary>
    /// class of fixed nodes in tv
    /// </summary>
    public class TVNODES
    {
        public const String MAINNODE = "MainNode";
        public const String GENERALNODE = "GeneralNode";
        public const String OPCNODE = "OPCItemNode";
        public const String HISTORYNODE = "HistoryNode";
        public const String COMMUNICATIONNODE = "ComNode";
    }
    #endregion
}
