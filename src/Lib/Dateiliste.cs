/*
 * Holds the list of files being processed, the parameter records for each file, and a small holder
 * for tooltip text styling. Dateiliste is a List<Listeneintrag> with linear lookups that translate
 * between a file name and a browser name. Each Listeneintrag owns its own list of Parameter
 * records. AddParameter is the only code here that keeps HatUngenutzteParameter in step with the
 * records it adds. Lookups return the first match by exact, case-sensitive string equality, and
 * return null or an empty string when nothing matches.
 */
using System.Collections.Generic;
using System.Reflection;

using System.Windows.Forms;
using stdole;


using Inventor;
using Collections = System.Collections;
using System.Collections.Immutable;

namespace DradeTo.Lib;

/// <summary>
/// Plain data holder for one piece of tooltip text with its colour, height and font style; no value
/// is checked or limited.
/// </summary>
[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
public class ToolTipItem
{
	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private string content;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private System.Drawing.Color color;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private float height;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private System.Drawing.FontStyle fontStyle;

	public string Content
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		get
		{
			return content;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		set
		{
			content = value;
		}
	}
	public System.Drawing.Color Color
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		get
		{
			return color;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		set
		{
			color = value;
		}
	}
	public float Height
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		get
		{
			return height;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		set
		{
			height = value;
		}
	}
	public System.Drawing.FontStyle FontStyle
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		get
		{
			return fontStyle;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		set
		{
			fontStyle = value;
		}
	}
}

/// <summary>
/// Entries are not kept unique, so two entries may share a Dateiname or Browsername; every lookup
/// below scans in list order and stops at the first hit.
/// </summary>
[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
public class Dateiliste : List<Listeneintrag>
{
	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	public Listeneintrag FindByFilename(string Dateiname)
	{
		foreach (Listeneintrag item in this)
		{
			if (item.Dateiname == Dateiname)
			{
				return item;
			}
		}
		return null;
	}

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	public Listeneintrag FindByBrowsername(string Browsername)
	{
		foreach (Listeneintrag item in this)
		{
			if (item.Browsername == Browsername)
			{
				return item;
			}
		}
		return null;
	}

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	public string BrowsernameVonDatei(string Dateiname)
	{
		foreach (Listeneintrag item in this)
		{
			if (item.Dateiname == Dateiname)
			{
				return item.Browsername;
			}
		}
		return "";
	}

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	public string DateinameVonBrowsername(string Browsername)
	{
		foreach (Listeneintrag item in this)
		{
			if (item.Browsername == Browsername)
			{
				return item.Dateiname;
			}
		}
		return "";
	}

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	public List<string> Dateinamenliste()
	{
		List<string> list = new List<string>();
		foreach (Listeneintrag item in this)
		{
			list.Add(item.Dateiname);
		}
		return list;
	}
}

/// <summary>
/// One file's entry, holding its names, its parameter records and the state flags that other code
/// sets.
/// </summary>
[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
public class Listeneintrag
{
	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private string dateiname;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private string browsername;

	/// <summary>
	/// Created empty in the constructor, but the public setter can replace it. GetParameter and
	/// AddParameter use it directly, so it must not be set to null.
	/// </summary>
	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private List<Parameter> parameterListe;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	private bool wasGemacht;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	private bool aktualisiert;

	/// <summary>
	/// Raised by AddParameter when a parameter is added with InUse false. No code here ever lowers
	/// it; only the public setter can reset it.
	/// </summary>
	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	private bool hatUngenutzteParameter;

	public Listeneintrag()
	{
		parameterListe = new List<Parameter>();
	}

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	public Parameter GetParameter(string name)
	{
		foreach (Parameter item in parameterListe)
		{
			if (item.Parametername == name)
			{
				return item;
			}
		}
		return null;
	}

	public string Dateiname
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		get
		{
			return dateiname;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		set
		{
			dateiname = value;
		}
	}

	public string Browsername
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		get
		{
			return browsername;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		set
		{
			browsername = value;
		}
	}

	public List<Parameter> ParameterListe
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		get
		{
			return parameterListe;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
		set
		{
			parameterListe = value;
		}
	}

	public bool HatUngenutzteParameter
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return hatUngenutzteParameter;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			hatUngenutzteParameter = value;
		}
	}

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
	public Parameter AddParameter(string Parametername, string ExpressionAlt, string ExpressionNeu, bool InUse)
	{
		Parameter parameter = new Parameter
		{
			Parametername = Parametername,
			ExpressionAlt = ExpressionAlt,
			ExpressionNeu = ExpressionNeu,
			InUse = InUse
		};
		if (!InUse)
		{
			HatUngenutzteParameter = true;
		}
		// The record is added after the flag is set and is also returned, so the caller can change
		// it further while the list keeps the same instance.
		parameterListe.Add(parameter);
		return parameter;
	}

	public bool WasGemacht
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return wasGemacht;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			wasGemacht = value;
		}
	}

	public bool Aktualisiert
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return aktualisiert;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			aktualisiert = value;
		}
	}
}

/// <summary>
/// One parameter's record, pairing the strings ExpressionAlt and ExpressionNeu with the InUse and
/// Gelöscht flags; nothing here ties them together or checks them.
/// </summary>
[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
public class Parameter
{
	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private string parametername;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private string expressionAlt;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private string expressionNeu;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private bool inUse;

	[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true)")]
	private bool geloescht;

	public string Parametername
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return parametername;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			parametername = value;
		}
	}

	public string ExpressionAlt
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return expressionAlt;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			expressionAlt = value;
		}
	}

	public string ExpressionNeu
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return expressionNeu;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			expressionNeu = value;
		}
	}

	public bool InUse
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return inUse;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			inUse = value;
		}
	}

	public bool Gelöscht
	{
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		get
		{
			return geloescht;
		}
		[Obfuscation(Exclude=false, Feature="rename(mode=unicode,renameProperties=true,renameFields=true)")]
		set
		{
			geloescht = value;
		}
	}

	public Parameter()
	{
	}
}
