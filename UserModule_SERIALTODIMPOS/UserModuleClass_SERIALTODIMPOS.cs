/*
 * Keeps the size and position of four numbered layers and moves them between string inputs, analog
 * inputs and analog outputs. LAYERLIST holds one LAYERDATA per layer in slots 1 to 4, and
 * LAYERINDEX records which layer was last pushed on LAYERS, with 0 meaning none. Analog layer
 * inputs write any slot, while the string inputs edit only the selected slot, whose values are
 * echoed as decimal strings on the SELECTED outputs. SEND copies the selected slot to that layer's
 * analog outputs. LogosSplusInitialize wires the signals first, then FunctionMain zeroes the table
 * and raises READY.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronSockets;
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.Diagnostics;		    	// For System Monitor Access
using Crestron.SimplSharpPro.DeviceSupport;         	// For Generic Device Support
using Crestron.SimplSharpPro.CrestronThread;      		// For Threading
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_SERIALTODIMPOS
{
    public class UserModuleClass_SERIALTODIMPOS : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Digital inputs: SEND uses index 0 and the four LAYERS inputs follow at 1 through 4, each
        /// element registered at its base plus its zero-based offset.
        /// </summary>
        const uint SEND__DigitalInput__ = 0;
        const uint LAYERS__DigitalInput__ = 1;
        /// <summary>
        /// Analog and serial inputs share one index space here: the four string inputs take 0 to 3,
        /// and each four-element analog array takes the next block of four, so LAYERLEFT covers 4
        /// to 7, LAYERTOP 8 to 11, LAYERWIDTH 12 to 15 and LAYERHEIGHT 16 to 19.
        /// </summary>
        const uint WIDTHSTR__AnalogSerialInput__ = 0;
        const uint HEIGHTSTR__AnalogSerialInput__ = 1;
        const uint TOPSTR__AnalogSerialInput__ = 2;
        const uint LEFTSTR__AnalogSerialInput__ = 3;
        const uint LAYERLEFT__AnalogSerialInput__ = 4;
        const uint LAYERTOP__AnalogSerialInput__ = 8;
        const uint LAYERWIDTH__AnalogSerialInput__ = 12;
        const uint LAYERHEIGHT__AnalogSerialInput__ = 16;
        const uint READY__DigitalOutput__ = 0;
        /// <summary>
        /// Outputs follow the same scheme: the four SELECTED string outputs take 0 to 3, then
        /// WIDTH, HEIGHT, TOPPOS and LEFTPOS take blocks of four starting at 4, 8, 12 and 16.
        /// </summary>
        const uint SELECTEDLAYERWIDTH__AnalogSerialOutput__ = 0;
        const uint SELECTEDLAYERHEIGHT__AnalogSerialOutput__ = 1;
        const uint SELECTEDLAYERTOP__AnalogSerialOutput__ = 2;
        const uint SELECTEDLAYERLEFT__AnalogSerialOutput__ = 3;
        const uint WIDTH__AnalogSerialOutput__ = 4;
        const uint HEIGHT__AnalogSerialOutput__ = 8;
        const uint TOPPOS__AnalogSerialOutput__ = 12;
        const uint LEFTPOS__AnalogSerialOutput__ = 16;
        
        DigitalInput SEND; 
        /// <summary>
        /// This and the other InOutArray fields are filled at positions 1 to 4, so their element
        /// numbers line up with layer numbers.
        /// </summary>
        InOutArray<DigitalInput> LAYERS; 
        StringInput WIDTHSTR; 
        StringInput HEIGHTSTR; 
        StringInput TOPSTR; 
        StringInput LEFTSTR; 
        InOutArray<AnalogInput> LAYERLEFT; 
        InOutArray<AnalogInput> LAYERTOP; 
        InOutArray<AnalogInput> LAYERWIDTH; 
        InOutArray<AnalogInput> LAYERHEIGHT; 
        DigitalOutput READY; 
        StringOutput SELECTEDLAYERWIDTH; 
        StringOutput SELECTEDLAYERHEIGHT; 
        StringOutput SELECTEDLAYERTOP; 
        StringOutput SELECTEDLAYERLEFT; 
        InOutArray<AnalogOutput> WIDTH; 
        InOutArray<AnalogOutput> HEIGHT; 
        InOutArray<AnalogOutput> TOPPOS; 
        InOutArray<AnalogOutput> LEFTPOS; 
        /// <summary>
        /// Selected layer number, changed only by a push on a LAYERS input; while it is 0 the
        /// string-input handlers and SEND return without doing anything.
        /// </summary>
        ushort LAYERINDEX = 0;
        /// <summary>
        /// Five slots so layer numbers 1 to 4 index directly; slot 0 is allocated, but the arrays
        /// are registered at positions 1 to 4 and the guarded handlers skip index 0.
        /// </summary>
        LAYERDATA [] LAYERLIST;
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Resets the four layer slots to all-zero size and position, clears the selection so
        /// string edits and SEND are ignored until a layer is picked, and only then raises READY,
        /// so READY going high means the table is cleared.
        /// </summary>
        private void INITMODULE (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            __context__.SourceCodeLine = 97;
            LAYERINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 98;
            I = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 99;
            ushort __FN_FOREND_VAL__1 = (ushort)4; 
            ushort __FN_FORSTEP_VAL__1 = (ushort)1; 
            // The condition checks the step's sign so one form serves counting up or down; with
            // start 1, end 4 and step 1 it runs I = 1, 2, 3, 4 and leaves slot 0 untouched.
            for ( I  = 1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= 1) && (I <= __FN_FOREND_VAL__1) )  : ( (I <= 1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 101;
                LAYERLIST [ I ] . LEFTPOS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 102;
                LAYERLIST [ I ] . TOPPOS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 103;
                LAYERLIST [ I ] . WIDTH = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 104;
                LAYERLIST [ I ] . HEIGHT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 99;
                } 
            
            __context__.SourceCodeLine = 106;
            READY  .Value = (ushort) ( 1 ) ; 
            
            }
            
        /// <summary>
        /// Fires for whichever of the four LAYERS inputs was pushed; it makes that layer the
        /// selected one and publishes its stored values as strings, giving the string inputs a
        /// starting point to edit. Pushing layer 2 with a stored width of 1920 sets LAYERINDEX to 2
        /// and SELECTEDLAYERWIDTH to "1920".
        /// </summary>
        object LAYERS_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 114;
                // The 1-based position of the pushed element within LAYERS, matching the slot
                // numbering of LAYERLIST.
                LAYERINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 115;
                SELECTEDLAYERWIDTH  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .WIDTH ) )  ) ; 
                __context__.SourceCodeLine = 116;
                SELECTEDLAYERHEIGHT  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .HEIGHT ) )  ) ; 
                __context__.SourceCodeLine = 117;
                SELECTEDLAYERTOP  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .TOPPOS ) )  ) ; 
                __context__.SourceCodeLine = 118;
                SELECTEDLAYERLEFT  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .LEFTPOS ) )  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Sends the stored geometry of the selected layer to that layer's analog outputs; with layer 3
    /// selected it drives WIDTH[3] and HEIGHT[3], then TOPPOS[3] and LEFTPOS[3]. Values reach these
    /// outputs only here, so string or analog edits stay internal until SEND is pushed.
    /// </summary>
    object SEND_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 123;
            // No layer picked yet; returning here still runs the finally block below, so the
            // handler's cleanup happens on this path too.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LAYERINDEX == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 124;
                return this; 
                } 
            
            __context__.SourceCodeLine = 125;
            WIDTH [ LAYERINDEX] . Value = (ushort) ( LAYERLIST[ LAYERINDEX ] .WIDTH ) ; 
            __context__.SourceCodeLine = 126;
            HEIGHT [ LAYERINDEX] . Value = (ushort) ( LAYERLIST[ LAYERINDEX ] .HEIGHT ) ; 
            __context__.SourceCodeLine = 127;
            // Size is written first and position after a pause, so receivers see the new width and
            // height before the new top and left; without the delay all four would change
            // together.
            Functions.Delay (  (int) ( 30 ) ) ; 
            __context__.SourceCodeLine = 128;
            TOPPOS [ LAYERINDEX] . Value = (ushort) ( LAYERLIST[ LAYERINDEX ] .TOPPOS ) ; 
            __context__.SourceCodeLine = 129;
            LEFTPOS [ LAYERINDEX] . Value = (ushort) ( LAYERLIST[ LAYERINDEX ] .LEFTPOS ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Edits the selected layer's width from the WIDTHSTR text. Only LAYERLIST changes:
/// SELECTEDLAYERWIDTH is not re-echoed and the WIDTH output waits for SEND.
/// </summary>
object WIDTHSTR_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 133;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LAYERINDEX == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 133;
            return this; 
            } 
        
        __context__.SourceCodeLine = 134;
        // Atoi returns an int and the cast keeps only its low 16 bits, so a value above 65535
        // wraps; for example "70000" gives 70000 - 65536 = 4464.
        LAYERLIST [ LAYERINDEX] . WIDTH = (ushort) ( Functions.Atoi( WIDTHSTR  ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern as the width handler, storing HEIGHTSTR into the selected slot's HEIGHT.
/// </summary>
object HEIGHTSTR_OnChange_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 137;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LAYERINDEX == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 137;
            return this; 
            } 
        
        __context__.SourceCodeLine = 138;
        LAYERLIST [ LAYERINDEX] . HEIGHT = (ushort) ( Functions.Atoi( HEIGHTSTR  ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stores TOPSTR as the selected layer's top position; like the other string handlers it does
/// nothing while LAYERINDEX is 0.
/// </summary>
object TOPSTR_OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 141;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LAYERINDEX == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 141;
            return this; 
            } 
        
        __context__.SourceCodeLine = 142;
        LAYERLIST [ LAYERINDEX] . TOPPOS = (ushort) ( Functions.Atoi( TOPSTR  ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stores LEFTSTR as the selected layer's left position, with no echo and no output until SEND.
/// </summary>
object LEFTSTR_OnChange_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 145;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LAYERINDEX == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 145;
            return this; 
            } 
        
        __context__.SourceCodeLine = 146;
        LAYERLIST [ LAYERINDEX] . LEFTPOS = (ushort) ( Functions.Atoi( LEFTSTR  ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unlike the string handlers, the analog layer inputs write whichever of the four slots changed,
/// selected or not, so a layer's stored geometry can be set without picking it first.
/// </summary>
object LAYERLEFT_OnChange_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 151;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 152;
        LAYERLIST [ I ] . LEFTPOS = (ushort) ( LAYERLEFT[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 153;
        // Echo only when the changed layer is the selected one, keeping the SELECTED outputs in
        // step with the slot they describe; with layer 2 selected, a change on LAYERLEFT[4]
        // updates slot 4 silently.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I == LAYERINDEX))  ) ) 
            { 
            __context__.SourceCodeLine = 154;
            SELECTEDLAYERLEFT  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .LEFTPOS ) )  ) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Top-position counterpart of the LAYERLEFT handler: store into the matching slot, echo on
/// SELECTEDLAYERTOP only if that slot is selected.
/// </summary>
object LAYERTOP_OnChange_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 158;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 159;
        LAYERLIST [ I ] . TOPPOS = (ushort) ( LAYERTOP[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 160;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I == LAYERINDEX))  ) ) 
            { 
            __context__.SourceCodeLine = 161;
            SELECTEDLAYERTOP  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .TOPPOS ) )  ) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Width counterpart; the analog value is already a ushort and is stored unchanged, so it cannot
/// wrap as the string inputs can.
/// </summary>
object LAYERWIDTH_OnChange_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 166;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 167;
        LAYERLIST [ I ] . WIDTH = (ushort) ( LAYERWIDTH[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 168;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I == LAYERINDEX))  ) ) 
            { 
            __context__.SourceCodeLine = 169;
            SELECTEDLAYERWIDTH  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .WIDTH ) )  ) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Height counterpart, feeding SELECTEDLAYERHEIGHT when the changed layer is the selected one.
/// </summary>
object LAYERHEIGHT_OnChange_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 174;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 175;
        LAYERLIST [ I ] . HEIGHT = (ushort) ( LAYERHEIGHT[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 176;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I == LAYERINDEX))  ) ) 
            { 
            __context__.SourceCodeLine = 177;
            SELECTEDLAYERHEIGHT  .UpdateValue ( Functions.ItoA (  (int) ( LAYERLIST[ LAYERINDEX ] .HEIGHT ) )  ) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Entry point after signal setup; it waits until initialization has finished, then clears the
/// layer table and raises READY.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 188;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 189;
        INITMODULE (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
    
/// <summary>
/// Builds the layer table, creates each signal with its index from the constants above, registers
/// it in the base class's lookup lists, and attaches the event handlers. The table must exist
/// before any handler runs, because every handler indexes LAYERLIST.
/// </summary>
public override void LogosSplusInitialize()
    {
    _SplusNVRAM = new SplusNVRAM( this );
    
    LAYERLIST  = new LAYERDATA[ 5 ];
    for( uint i = 0; i < 5; i++ )
    {
        LAYERLIST [i] = new LAYERDATA( this, true );
        LAYERLIST [i].PopulateCustomAttributeList( false );
    }
    
    SEND = new DigitalInput( SEND__DigitalInput__, this );
    m_DigitalInputList.Add( SEND__DigitalInput__, SEND );
    
    LAYERS = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        // Array elements are 1-based while signal indexes are offsets from the base; for i = 2
        // this stores LAYERS[3] at digital input 1 + 2 = 3.
        LAYERS[i+1] = new DigitalInput( LAYERS__DigitalInput__ + i, LAYERS__DigitalInput__, this );
        m_DigitalInputList.Add( LAYERS__DigitalInput__ + i, LAYERS[i+1] );
    }
    
    READY = new DigitalOutput( READY__DigitalOutput__, this );
    m_DigitalOutputList.Add( READY__DigitalOutput__, READY );
    
    LAYERLEFT = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        // For i = 2, LAYERLEFT[3] is registered at analog input 4 + 2 = 6.
        LAYERLEFT[i+1] = new AnalogInput( LAYERLEFT__AnalogSerialInput__ + i, LAYERLEFT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LAYERLEFT__AnalogSerialInput__ + i, LAYERLEFT[i+1] );
    }
    
    LAYERTOP = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        LAYERTOP[i+1] = new AnalogInput( LAYERTOP__AnalogSerialInput__ + i, LAYERTOP__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LAYERTOP__AnalogSerialInput__ + i, LAYERTOP[i+1] );
    }
    
    LAYERWIDTH = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        LAYERWIDTH[i+1] = new AnalogInput( LAYERWIDTH__AnalogSerialInput__ + i, LAYERWIDTH__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LAYERWIDTH__AnalogSerialInput__ + i, LAYERWIDTH[i+1] );
    }
    
    LAYERHEIGHT = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        LAYERHEIGHT[i+1] = new AnalogInput( LAYERHEIGHT__AnalogSerialInput__ + i, LAYERHEIGHT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LAYERHEIGHT__AnalogSerialInput__ + i, LAYERHEIGHT[i+1] );
    }
    
    WIDTH = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        // Output arrays use the same mapping; WIDTH[1] is output 4 and WIDTH[4] is output 7.
        WIDTH[i+1] = new AnalogOutput( WIDTH__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( WIDTH__AnalogSerialOutput__ + i, WIDTH[i+1] );
    }
    
    HEIGHT = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        HEIGHT[i+1] = new AnalogOutput( HEIGHT__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( HEIGHT__AnalogSerialOutput__ + i, HEIGHT[i+1] );
    }
    
    TOPPOS = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        TOPPOS[i+1] = new AnalogOutput( TOPPOS__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( TOPPOS__AnalogSerialOutput__ + i, TOPPOS[i+1] );
    }
    
    LEFTPOS = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        LEFTPOS[i+1] = new AnalogOutput( LEFTPOS__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( LEFTPOS__AnalogSerialOutput__ + i, LEFTPOS[i+1] );
    }
    
    // Each string input is created with a length of 10 characters, enough for any 16-bit number
    // written in decimal.
    WIDTHSTR = new StringInput( WIDTHSTR__AnalogSerialInput__, 10, this );
    m_StringInputList.Add( WIDTHSTR__AnalogSerialInput__, WIDTHSTR );
    
    HEIGHTSTR = new StringInput( HEIGHTSTR__AnalogSerialInput__, 10, this );
    m_StringInputList.Add( HEIGHTSTR__AnalogSerialInput__, HEIGHTSTR );
    
    TOPSTR = new StringInput( TOPSTR__AnalogSerialInput__, 10, this );
    m_StringInputList.Add( TOPSTR__AnalogSerialInput__, TOPSTR );
    
    LEFTSTR = new StringInput( LEFTSTR__AnalogSerialInput__, 10, this );
    m_StringInputList.Add( LEFTSTR__AnalogSerialInput__, LEFTSTR );
    
    SELECTEDLAYERWIDTH = new StringOutput( SELECTEDLAYERWIDTH__AnalogSerialOutput__, this );
    m_StringOutputList.Add( SELECTEDLAYERWIDTH__AnalogSerialOutput__, SELECTEDLAYERWIDTH );
    
    SELECTEDLAYERHEIGHT = new StringOutput( SELECTEDLAYERHEIGHT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( SELECTEDLAYERHEIGHT__AnalogSerialOutput__, SELECTEDLAYERHEIGHT );
    
    SELECTEDLAYERTOP = new StringOutput( SELECTEDLAYERTOP__AnalogSerialOutput__, this );
    m_StringOutputList.Add( SELECTEDLAYERTOP__AnalogSerialOutput__, SELECTEDLAYERTOP );
    
    SELECTEDLAYERLEFT = new StringOutput( SELECTEDLAYERLEFT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( SELECTEDLAYERLEFT__AnalogSerialOutput__, SELECTEDLAYERLEFT );
    
    
    // One shared handler per array; each handler recovers which element fired from its event
    // arguments rather than having a handler per element.
    for( uint i = 0; i < 4; i++ )
        LAYERS[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYERS_OnPush_0, false ) );
        
    SEND.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_OnPush_1, false ) );
    WIDTHSTR.OnSerialChange.Add( new InputChangeHandlerWrapper( WIDTHSTR_OnChange_2, false ) );
    HEIGHTSTR.OnSerialChange.Add( new InputChangeHandlerWrapper( HEIGHTSTR_OnChange_3, false ) );
    TOPSTR.OnSerialChange.Add( new InputChangeHandlerWrapper( TOPSTR_OnChange_4, false ) );
    LEFTSTR.OnSerialChange.Add( new InputChangeHandlerWrapper( LEFTSTR_OnChange_5, false ) );
    for( uint i = 0; i < 4; i++ )
        LAYERLEFT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYERLEFT_OnChange_6, false ) );
        
    for( uint i = 0; i < 4; i++ )
        LAYERTOP[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYERTOP_OnChange_7, false ) );
        
    for( uint i = 0; i < 4; i++ )
        LAYERWIDTH[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYERWIDTH_OnChange_8, false ) );
        
    for( uint i = 0; i < 4; i++ )
        LAYERHEIGHT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYERHEIGHT_OnChange_9, false ) );
        
        // The NVRAM structure declares no fields, and no member of the layer table is placed in
        // it.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    public UserModuleClass_SERIALTODIMPOS ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer truth value.
    /// </summary>
    public int IsNull ( object obj )
    {
        return (obj == null) ? 1 : 0;
    }
    
    [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
            
            
            
        }
        
        /// <summary>
        /// Thin wrapper turning CEvent's boolean results into 1 or 0.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Same integer-result wrapping for CMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
         }
}

/// <summary>
/// One layer's geometry, all four values starting at 0; the attributes number the fields 0 to 3 in
/// the order LEFTPOS, TOPPOS, WIDTH, HEIGHT.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class LAYERDATA : SplusStructureBase
{
    [SplusStructAttribute(0, false, false)]
        public ushort LEFTPOS = 0;
        
    [SplusStructAttribute(1, false, false)]
        public ushort TOPPOS = 0;
        
    [SplusStructAttribute(2, false, false)]
        public ushort WIDTH = 0;
        
    [SplusStructAttribute(3, false, false)]
        public ushort HEIGHT = 0;
        
    
    public LAYERDATA( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile ) {}
}

}
