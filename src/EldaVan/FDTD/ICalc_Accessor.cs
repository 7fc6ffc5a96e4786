/*
 * Mirrors the EldaVan.FDTD.ICalc interface for tests, with shadowing attributes mapping a
 * parameterless Execute and a read-only elapsed time in milliseconds to the real members.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.ICalc")]
    public interface ICalc_Accessor
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Execute@0")]
        void Execute();
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ElapsedTimeInMilliseconds")]
        float ElapsedTimeInMilliseconds
        { [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ElapsedTimeInMilliseconds@0")]
            get; }
    }
}
