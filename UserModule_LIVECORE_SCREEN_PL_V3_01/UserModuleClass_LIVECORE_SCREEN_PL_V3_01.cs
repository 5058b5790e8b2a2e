/*
 * Part of a SIMPL+ module class on the Crestron SplusObject base. It forwards construction to the
 * base, has an empty initialization hook and an integer-returning null test, and nests an empty
 * nonvolatile structure plus event and mutex wrappers that report outcomes as 1 or 0.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Being static, this one lock is shared by every instance of the module class.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        public override void LogosSimplSharpInitialize()
        {

        }
        
        public UserModuleClass_LIVECORE_SCREEN_PL_V3_01(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType){}
        
        
        /// <summary>
        /// Gives an integer flag rather than a bool, so IsNull(null) yields 1 and any object yields
        /// 0.
        /// </summary>
        public int IsNull(object obj)
            {
            if (obj == null) 
                return 1;
            else
                return 0;
            }
            
        
        
        
        
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// These members hide the CEvent methods with new rather than overriding them, so a call made
    /// through a CEvent-typed reference reaches the base bool versions, not these.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
        public new int Reset() { if (base.Reset()) return 1; else return 0; }
        public new int Set() { if (base.Set()) return 1; else return 0; }
        /// <summary>
        /// The base bool result maps to 1 for true and 0 for false.
        /// </summary>
        public new int Wait( int timeOutInMs ) { if (base.Wait( timeOutInMs )) return 1; else return 0; }
    }
    
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        /// <summary>
        /// Like the event wrapper, this turns the base bool result into 1 or 0.
        /// </summary>
        public new int WaitForMutex() { if (base.WaitForMutex()) return 1; else return 0; }
    }
    
        
    }
}
