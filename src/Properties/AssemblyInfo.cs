using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle(AssemblyRef.AssemblyName + AssemblyRef.ProductTitleSuffix)]
[assembly: AssemblyDescription(AssemblyRef.AssemblyDescriptionBase)]
[assembly: AssemblyProduct(AssemblyRef.AssemblyProduct)]
[assembly: AssemblyCompany(Infragistics.AssemblyVersion.CompanyName)]
[assembly: AssemblyVersion(Infragistics.AssemblyVersion.Version)]
[assembly: AssemblyFileVersion(Infragistics.AssemblyVersion.FileVersion)]
[assembly: InternalsVisibleTo("Fensarix.Win.Portable.Core.Tests")]
[assembly: InternalsVisibleTo("Fensarix.Win.Portable.Core.Example")]
