/*
 * Adds nothing to TbKotaServiceBase, so every member is inherited from it.
 */
using System;
using TelbeVex.Entities;
using TelbeVex.Data;

namespace TelbeVex.Servise
{
    /// <summary>
    /// The compiler warns if this class's public members break CLS rules.
    /// </summary>
    [CLSCompliant(true)]
    public class TbKotaService : TbKotaServiceBase
    {		
        #region Custom Methods
		
        #endregion		
    }
}
