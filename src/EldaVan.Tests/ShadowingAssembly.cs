using Microsoft.VisualStudio.TestTools.UnitTesting;

// Visual Studio generated this beside its accessors: it names the assembly that they shadow.
[assembly: Shadowing("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]

// The forms and the one device stand-in are shared: the tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
