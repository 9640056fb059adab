/*
 * Collects the outcome of running processors: exceptions keyed by the processor that raised them,
 * and results whose broken-rule lists describe validation failures. Each collection is created on
 * first access, so callers can add to it without setup. HasErrors and Error read the exception and
 * result collections together. They decide whether anything failed and build one message text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using QuariDex.Entities.Validation;

namespace QuariDex.Services
{
    public class ServiceResult
    {
        /// <summary>
        /// Created on first read of ProcessBrokenRuleLists. HasErrors and Error do not read it.
        /// </summary>
        private Dictionary<ProcessorBase, BrokenRulesList> processBrokenRuleLists;
        public virtual bool HasErrors
        {
            get
            {
                // Any recorded exception counts as an error, even one whose value is null.
                if (ExceptionList.Count > 0) return true;
                foreach (IProcessorResult result in ProcessorResultList)
                {
                    // A null entry counts as a failed processor, as does any result whose Result
                    // is false.
                    if (result == null || result.Result == false)
                        return true;
                }
                return false;
            }
        }
        public virtual string Error
        {
            get
            {
                StringBuilder message = new StringBuilder();
                foreach (KeyValuePair<ProcessorBase, Exception> exception in ExceptionList)
                {
                    if (exception.Value != null)
                    {
                        // Newlines inside each exception message are removed, so each exception
                        // fills exactly one line of the output.
                        message.Append(exception.Value.Message.Replace("\n", ""));
                        message.Append("\n");
                    }
                }

                for (int i = 0; i < ProcessorResultList.Count; i++)
                {
                    // Reading the field directly works because the loop condition has already
                    // called ProcessorResultList, which creates it. Null entries are skipped.
                    if (processorResultList[i] == null) continue;
                    foreach (KeyValuePair<Type, BrokenRulesList> processPair in processorResultList[i].BrokenRulesLists)
                    {
                        // Only non-empty broken-rule lists are added, using their own ToString
                        // with no separator in between.
                        if (processPair.Value != null && processPair.Value.Count > 0)
                            message.Append(processPair.Value.ToString());
                    }
                }
                return message.ToString();
            }
        }

        public virtual Dictionary<ProcessorBase, BrokenRulesList> ProcessBrokenRuleLists
        {
            get
            {
                if (processBrokenRuleLists == null)
                    processBrokenRuleLists = new Dictionary<ProcessorBase, BrokenRulesList>();
                return processBrokenRuleLists;
            }
        }

        /// <summary>
        /// 执行结果
        /// </summary>
        public virtual List<IProcessorResult> ProcessorResultList
        {
            get
            {
                if (processorResultList == null)
                    processorResultList = new List<IProcessorResult>();
                return processorResultList;
            }
        }
        /// <summary>
        /// 处理器错误列表，里面存放着各个对象执行过程中产生的错误，这个错误可以是非业务错误，如数据库连接、配置、存储过程不存在出错等
        /// </summary>
        /// 
        private Dictionary<ProcessorBase, Exception> exceptionList = null;
        /// <summary>
        /// Backs ProcessorResultList and stays null until that property is first read.
        /// </summary>
        private List<IProcessorResult> processorResultList = null;
        public virtual Dictionary<ProcessorBase, Exception> ExceptionList
        {
            get
            {
                if (exceptionList == null)
                    exceptionList = new Dictionary<ProcessorBase, Exception>();
                return exceptionList;
            }
        }
    }
}
