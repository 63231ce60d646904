// Stand-in for namespaces that the forms name only in using directives (Infragistics libraries and scip):
// nothing of them is used, so they are empty.
namespace scip { }
namespace Infragistics.Win.UltraWinMaskedEdit { }
namespace Infragistics.Win.UltraWinTabControl { }
namespace Infragistics.Win.UltraWinListView { }
namespace Infragistics.Win.Printing { }
