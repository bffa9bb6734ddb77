/*
 * Declares a public, CLS-compliant subclass that adds no members to TbArmadaServiceBase.
 */
using System;

namespace TelbeVex.Servise
{
    /// <summary>
    /// The compiler checks this type's public surface against CLS rules.
    /// </summary>
    [CLSCompliant(true)]
    public class TbArmadaService : TbArmadaServiceBase
    {
    }
}
