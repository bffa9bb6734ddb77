#region Using Directives

using System;
using TelbeVex.Entities;

#endregion

namespace TelbeVex.Servise
{/// <summary>

    /// Represents the TbPerawatan table object.
    /// </summary>
    /// <remarks>
    /// Inherits TbPerawatanServiceBase.
    /// </remarks>
    [System.CLSCompliant(true)]
    public class TbPerawatanService : TbPerawatanServiceBase
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TbPerawatanService()
        {
        }
        #endregion
    } // end of class
} // end of namespace
