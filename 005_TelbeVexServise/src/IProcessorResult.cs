/*
 * Describes what a processor run produced: an overall result flag, broken validation rules grouped
 * by type, and the state the processor finished in.
 */
using System;
using System.Collections.Generic;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Servise
{
    public interface IProcessorResult
    {
        #region Member Variables

        bool Result
        {
            get;
            set;
        }//end member variable 'Result'

        /// <summary>
        /// A dictionary holds one list per type.
        /// </summary>
        Dictionary<Type, BrokenRulesList> BrokenRulesLists
        {
            get;
        }

        #endregion Member Variables

        #region Methods

        void AddBrokenRulesList(Type type, BrokenRulesList otherList);

        ProcessorState FinalProcessorState
        {
            get;
            set;
        }//end property 'FinalProcessorState'

        #endregion Methods	
    }
}
