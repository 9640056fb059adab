/*
 * Outcome of one processor run: a success flag, broken-rule lists keyed by Type, and the
 * processor's final state.
 */
using System;
using System.Collections.Generic;

using QuariDex.Entities.Validation;

namespace QuariDex.Services
{
	public interface IProcessorResult
	{
		bool Result{get;set;}
		
		Dictionary<Type, BrokenRulesList> BrokenRulesLists{get;}
		
		void AddBrokenRulesList( Type type, BrokenRulesList otherList );
	 
		ProcessorState FinalProcessorState {get;set;}
		
	}
}
