/*
 * Service type that adds only an empty constructor to TbCarterServiceBase, so it inherits its
 * behavior.
 */
using System;
using System.Data.SqlClient;
using TelbeVex.Entities;
namespace TelbeVex.Servise
{
    ///<summary>
    ///服务类 
    ///</summary>
    [System.CLSCompliant(true)]
    public class TbCarterService: TelbeVex.Servise.TbCarterServiceBase
    {

        #region 构造函数
        /// <summary>
        /// The base parameterless constructor runs implicitly before this empty body.
        /// </summary>
        public TbCarterService()
        {
        }
        #endregion

    }
}
