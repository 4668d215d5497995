#pragma warning disable 1591

namespace eClaimTrans.My
{

    /// <summary>
    /// This class supports the My application model for the ConsoleApplication.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
        public MyApplication()
        {
        }
    }
}

#pragma warning restore 1591
