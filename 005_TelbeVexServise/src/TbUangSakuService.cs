/*
 * Makes TbUangSakuServiceBase a concrete class, adding no behaviour of its own.
 */
using System;

namespace TelbeVex.Servise
{
    [CLSCompliant(true)]
    public class TbUangSakuService : TbUangSakuServiceBase
    {
        /// <summary>
        /// Only runs the base class's parameterless constructor.
        /// </summary>
        public TbUangSakuService()
            : base()
        {

        }
    }
}
