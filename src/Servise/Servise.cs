// The namespace that fMain.7.cs imports; no type of it is used.
namespace ZaldeTro.Servise { }
