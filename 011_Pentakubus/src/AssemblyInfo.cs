using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Information over montage
// To change values of properties,
// Update the values provided with this mark

[assembly: AssemblyTitle("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// this setting will make all types invisible, if you want to be visible
// accessed from COM, show the necessary types
// the Com-visible attribute to true
[assembly: ComVisible (false)]

// The following GUID is for the ID of the typelib if this project is displayed in COM

[assembly: Guid ("6c3035cc-b9c8-4ba2-a85c-6971283cf9f4")]

// Version information from an montage consists of the four
// Below values :
//
// main version numbers
// closer version
// Build number
// Revision
//
// You can specify all the values or the default
// Build and Revision Numbers with (*) :

[assembly: AssemblyVersion ("1.0.0.0")]
[assembly: AssemblyFileVersion ("1.0.0.0")]
