/*
 * Declares an assembly-only attribute that carries a name string, and a class that holds the
 * utility's version string as a constant.
 */
using ScanPackHelper;
using StageHelperClasses;
using System;
using System.Reflection;
using System.Windows.Forms;
using StageModels;
using System.Diagnostics.Contracts;
using StageConfigControl;
using ViewModels;
using Microsoft.Win32;
using StageTransformControl;
using AeroWizard;

[AttributeUsage(AttributeTargets.Assembly)]
public class AssemblyVersionDecorator : Attribute
{
	public string Name;

	/// <summary>
	/// The parameterless form chains to the string constructor with an empty name.
	/// </summary>
	public AssemblyVersionDecorator() : this(string.Empty) 
	{ }

	public AssemblyVersionDecorator(string txt)
	{
		this.Name = txt;
	}
}

class VersionInfo
{
	/// <summary>
	/// As a const, this value is copied into each referencing assembly when that assembly is built.
	/// </summary>
	public const string Version = "1.0.1.535";
}
