// The namespace that fMain.ReportMenus.cs imports; no type of it is used.
namespace ZaldeTro.Servise { }
