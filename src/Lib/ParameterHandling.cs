/*
 * Gets an Inventor document's Parameters collection and decides, from user settings, which
 * parameters qualify. GetParametersObject returns null for document types other than part or
 * assembly, for documents that are not modifiable, and for parts that are content members.
 */
using Inventor;

namespace DradeTo.Lib;

public static class ParameterHandling
{
	public static Parameters GetParametersObject(Document oDoc)
	{
		Parameters result = null;
		if (oDoc is PartDocument partDocument)
		{
			PartComponentDefinition partComponentDefinition = partDocument.ComponentDefinition;
			if (!partDocument.IsModifiable)
			{
				return null;
			}
			if (partComponentDefinition.IsContentMember)
			{
				return null;
			}
			result = partComponentDefinition.Parameters;
		}
		else if (oDoc is AssemblyDocument assemblyDocument)
		{
			AssemblyComponentDefinition assemblyComponentDefinition = assemblyDocument.ComponentDefinition;
			if (!assemblyDocument.IsModifiable)
			{
				return null;
			}
			result = assemblyComponentDefinition.Parameters;
		}
		return result;
	}

	public static bool ParameterTypGültig(Inventor.Parameter param)
	{
		// Parameters qualify if any enabled setting matches; with all four settings off, none do.
		// The ModelParameter cast runs only when ParameterType is kModelParameter, because &&
		// stops early otherwise.
		if (DradeTo.Properties.Settings.Default.Exportparam && param.ExposedAsProperty)
		{
			return true;
		}
		if (DradeTo.Properties.Settings.Default.Benutzerparam && param is UserParameter)
		{
			return true;
		}
		if (DradeTo.Properties.Settings.Default.Schlüsselparam && param.IsKey)
		{
			return true;
		}
		if (DradeTo.Properties.Settings.Default.Umbenannteparam && param.ParameterType == ParameterTypeEnum.kModelParameter && ((ModelParameter)param).Renamed)
		{
			return true;
		}
		return false;
	}
}
