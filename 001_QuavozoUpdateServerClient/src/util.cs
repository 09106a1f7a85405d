using Quavozo.Utility;

namespace Quavozo.Update.Server.Client
{
    /// <summary>
    /// Adds no members; every helper comes from the inherited Quavozo.Utility.Util.
    /// </summary>
    class Util : Quavozo.Utility.Util
    {
        #region CONSTRUCTOR

        public Util()
        {
        }

        #endregion CONSTRUCTOR

        #region METHODS
        #endregion METHODS
    }
}
