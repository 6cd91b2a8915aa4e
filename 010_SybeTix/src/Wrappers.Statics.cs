// Static entry points that the contracts (009) reach by name through ManagedObjectFactory.
using System.Collections.Generic;

namespace SybeTix
{
	public partial class FormatterFactoryWrapper
	{
		private static FormatterFactoryWrapper s_sharedInstance;

		/// <summary>The one formatter factory of the process, over the engine's shared factory.</summary>
		public static unsafe IFormatterFactory static_getSharedInstance()
		{
			if (s_sharedInstance == null)
			{
				FormatterFactoryWrapper factory = new FormatterFactoryWrapper();
				factory.m_PortableObject = new global::FormatterFactoryHandle(global::Module1.GetSharedFormatterFactory());
				s_sharedInstance = factory;
			}
			return s_sharedInstance;
		}
	}
}

namespace NorveTor
{
	public partial class ConditionsUtilsWrapper
	{
		/// <summary>The text of a condition clause of the named visual element and alertable state.</summary>
		public static string static_getExpressionDescription(ISASReport report, string visualElementName, string alertableStateName, string clauseName)
		{
			return global::Module1.ConditionsUtils_getExpressionDescription(report, visualElementName, alertableStateName, clauseName);
		}

		public static string static_getExpressionDescription(ISASReport report, IVisualElement visualElement, IConditionReference conditionReference, IIfExpressionEntry ifEntry)
		{
			return global::Module1.ConditionsUtils_getExpressionDescription(report, visualElement, conditionReference, ifEntry);
		}

		/// <summary>One description for each scope that the referenced condition applies to.</summary>
		public static List<string> static_getConditionScopeDescriptions(ISASReport report, IVisualElement visualElement, IConditionReference conditionReference)
		{
			return global::Module1.ConditionsUtils_getConditionScopeDescriptions(report, visualElement, conditionReference);
		}
	}
}
