#region

using TelbeVex.Data;

#endregion

namespace TelbeVex.Servise {
    /// <summary>
    /// Service for the TbManifestDetil.
    /// </summary>
    [System.CLSCompliant(true)]
    public class TbManifestDetilService : TbManifestDetilServiceBase {
        /// <summary>
        /// Explicit parameterless constructor; all behaviour comes from TbManifestDetilServiceBase.
        /// </summary>
        public TbManifestDetilService() {}
    }
}
