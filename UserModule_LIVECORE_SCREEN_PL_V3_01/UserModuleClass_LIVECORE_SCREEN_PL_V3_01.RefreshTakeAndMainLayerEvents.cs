/*
 * Handles pushes and changes for one LiveCore screen by writing text commands to TO_LIVECORE[1].
 * Each command starts with the screen number NUM_SCREEN and ends with a line feed. Two refresh
 * handlers send batches of queries, call GET_LAYER_INFOS for every valid layer and send a
 * sixteen-line batch counted by GET_LABEL_COUNT, holding REFRESH_IN_PROGRESS_FB high while they
 * run. The full refresh also clears MODULE_READY at its start and sets it at its end. Most other
 * handlers act only when MODULE_READY is 1; the layer handlers also need SCREEN_AVAILABLE_FB at 1
 * and a layer index inside NB_LAYER_VALID_FB. Text arriving on FROM_LIVECORE goes to TRAITE_RX
 * unless TRAITE_BUFFER_IN_PROGRESS is set.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Full re-initialisation of this screen. MODULE_READY is cleared first and set back to 1
        /// only on the last step, so every handler gated on it rejects input for the whole run.
        /// Unlike REFRESH_SCREEN_PB, this handler does not test SCREEN_AVAILABLE_FB before sending.
        /// </summary>
        object REFRESH_ALL_OnPush_0(Object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1027;
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1028;
                // The stored screen name is reset to a single space and marked not valid. It stays
                // not valid until MEM_SCREEN_NAME_VALIDITY is set again.
                MEM_SCREEN_NAME_VALIDITY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1029;
                MEM_SCREEN_NAME  .UpdateValue ( " "  ) ; 
                __context__.SourceCodeLine = 1030;
                REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1031;
                // The shown number is NUM_SCREEN plus one, while the commands use NUM_SCREEN
                // itself. With NUM_SCREEN 0 the text reads "Module screen1  initializing".
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen" + Functions.ItoA (  (int) ( Functions.Add( NUM_SCREEN  .Value, 1 ) ) ) + "  initializing"  ) ; 
                __context__.SourceCodeLine = 1033;
                // Six queries are joined into one string, each as "<screen>,<code>" plus a line
                // feed, and sent in a single write. With NUM_SCREEN 2 the string starts
                // "2,SCmly\n2,SCssh\n". This first assignment replaces the buffer rather than
                // appending, so content left from an earlier run is dropped.
                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SCmly" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1034;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SCssh" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1035;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SCssv" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1036;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SPise" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1037;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",PEsps" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1038;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",PEzms" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1039;
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                __context__.SourceCodeLine = 1041;
                // Delay counts hundredths of a second, so this pauses one second between the batch
                // write and ASK_UD_STATUS.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 1042;
                ASK_UD_STATUS (  __context__ ) ; 
                __context__.SourceCodeLine = 1043;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 1045;
                // The loop's end bound is NB_LAYER_VALID_FB minus one, cast to ushort. This guard
                // keeps a count of zero from making that bound wrap instead of giving an empty
                // range.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NB_LAYER_VALID_FB  .Value > 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 1047;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort)Functions.Sub( NB_LAYER_VALID_FB.Value, 1 ); 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    // REFRESH_ALL_COUNT is a field shared with REFRESH_SCREEN_PB's loop. It runs
                    // from 0 to NB_LAYER_VALID_FB - 1, with a 0.3 s pause after each
                    // GET_LAYER_INFOS call. With 4 valid layers, layers 0, 1, 2 and 3 are read,
                    // taking about 1.2 s of pauses.
                    for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1)
                        { 
                        __context__.SourceCodeLine = 1049;
                        GET_LAYER_INFOS (  __context__ , (ushort)( REFRESH_ALL_COUNT )) ; 
                        __context__.SourceCodeLine = 1050;
                        Functions.Delay (  (int) ( 30 ) ) ; 
                        __context__.SourceCodeLine = 1047;
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 1054;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 1055;
                // These two codes are sent as separate writes spaced 0.3 s apart, not batched.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SPCtk" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1056;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 1057;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SPCtb" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1059;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 1061;
                // The buffer is emptied so the next batch does not carry the six queries sent
                // earlier.
                REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1062;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)15; 
                int __FN_FORSTEP_VAL__2 = (int)1; 
                // GET_LABEL_COUNT runs from 0 to 15, appending one "<screen>,<index>,LBScr" line
                // per step. With NUM_SCREEN 1 the buffer holds "1,0,LBScr\n" through
                // "1,15,LBScr\n", sixteen lines sent in one write.
                for ( GET_LABEL_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (GET_LABEL_COUNT  >= __FN_FORSTART_VAL__2) && (GET_LABEL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (GET_LABEL_COUNT  <= __FN_FORSTART_VAL__2) && (GET_LABEL_COUNT  >= __FN_FOREND_VAL__2) ) ; GET_LABEL_COUNT  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 1064;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( GET_LABEL_COUNT ) ) + ",LBScr" + Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 1062;
                    } 
                
                __context__.SourceCodeLine = 1066;
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                __context__.SourceCodeLine = 1068;
                // ASK_UD_STATUS and GET_LAYER_POS_SIZE run only after the sixteen-line batch is
                // written, with a 0.1 s gap between them.
                ASK_UD_STATUS (  __context__ ) ; 
                __context__.SourceCodeLine = 1069;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 1070;
                GET_LAYER_POS_SIZE (  __context__  ) ; 
                __context__.SourceCodeLine = 1072;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen" + Functions.ItoA (  (int) ( Functions.Add( NUM_SCREEN  .Value, 1 ) ) ) + " initialized"  ) ; 
                __context__.SourceCodeLine = 1073;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 1074;
                // The pulse on NEXT_MODULE_REFRESH_OS comes after the "initialized" message and a
                // one-second pause, and before either flag is restored.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 1075;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 1076;
                REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1077;
                // MODULE_READY is set last, so gated handlers accept input only once every refresh
                // step has been issued.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // Every handler ends this way. An exception in the body goes to ObjectCatchHandler,
            // ObjectFinallyHandler always receives the event arguments, and the object itself is
            // returned.
            return this;
            
        }
        
    
    /// <summary>
    /// Lighter refresh that runs only when SCREEN_AVAILABLE_FB is 1. It leaves MODULE_READY, the
    /// stored name and MESSAGE_TXT untouched. Its first batch has five queries, without the SPise
    /// line, and after the sixteen-line batch it calls neither ASK_UD_STATUS nor
    /// GET_LAYER_POS_SIZE. When the screen is not available, nothing is sent and no message is
    /// shown.
    /// </summary>
    object REFRESH_SCREEN_PB_OnPush_1(Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 1082;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SCREEN_AVAILABLE_FB  .Value == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 1084;
                REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1086;
                // Five-line batch in one write. NUM_SCREEN 0 gives
                // "0,SCmly\n0,SCssh\n0,SCssv\n0,PEsps\n0,PEzms\n".
                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SCmly" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1087;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SCssh" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1088;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SCssv" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1089;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",PEsps" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1090;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",PEzms" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1091;
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                __context__.SourceCodeLine = 1093;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 1095;
                // Same zero-count guard and layer loop as the full refresh, again counting with
                // the shared REFRESH_ALL_COUNT field.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NB_LAYER_VALID_FB  .Value > 0))  ) ) 
                    {
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort)Functions.Sub( NB_LAYER_VALID_FB.Value, 1 ); 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1)
                        { 
                        __context__.SourceCodeLine = 1097;
                        GET_LAYER_INFOS (  __context__ , (ushort)( REFRESH_ALL_COUNT )) ; 
                        __context__.SourceCodeLine = 1098;
                        Functions.Delay (  (int) ( 30 ) ) ; 
                        __context__.SourceCodeLine = 1095;
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 1100;
                // Two back-to-back pauses give 0.6 s before the next write.
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 1102;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 1103;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SPCtk" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1104;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 1105;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SPCtb" + Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 1107;
                // The buffer is emptied again before the sixteen lines are appended.
                REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1108;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)15; 
                int __FN_FORSTEP_VAL__2 = (int)1; 
                for ( GET_LABEL_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (GET_LABEL_COUNT  >= __FN_FORSTART_VAL__2) && (GET_LABEL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (GET_LABEL_COUNT  <= __FN_FORSTART_VAL__2) && (GET_LABEL_COUNT  >= __FN_FOREND_VAL__2) ) ; GET_LABEL_COUNT  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 1110;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( GET_LABEL_COUNT ) ) + ",LBScr" + Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 1108;
                    } 
                
                __context__.SourceCodeLine = 1112;
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                __context__.SourceCodeLine = 1114;
                // REFRESH_IN_PROGRESS_FB is raised and lowered only inside the availability
                // branch, so it stays low when the push is ignored.
                REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 0 ) ; 
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Passes each change of FROM_LIVECORE to TRAITE_RX, but only while TRAITE_BUFFER_IN_PROGRESS is 0.
/// A change that arrives while it is nonzero starts no call from here.
/// </summary>
private object FROM_LIVECORE_OnChange_2 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1122;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TRAITE_BUFFER_IN_PROGRESS == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 1123;
            TRAITE_RX (  __context__  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Reads one layer on request. The pushed element picks the layer: element n (one-based) means
/// layer n - 1, the same zero-based index the refresh loops pass to GET_LAYER_INFOS.
/// </summary>
private object CHECK_LAYER_INFOS_PB_OnPush_3 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1133;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt (SCREEN_AVAILABLE_FB  .Value == 1))  ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 1135;
            // ASKED_LAYER is a field shared by the check, input and border handlers, and each of
            // them overwrites it on entry.
            ASKED_LAYER = (ushort) ( Functions.Sub( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ), 1 ) ) ; 
            __context__.SourceCodeLine = 1137;
            REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1138;
            // Example with NB_LAYER_VALID_FB 4: element 4 gives ASKED_LAYER 3, and 3 + 1 <= 4
            // passes. Element 5 gives 4, which fails with "Layer not valid".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Add( ASKED_LAYER, 1 ) <= NB_LAYER_VALID_FB  .Value))  ) ) 
                { 
                __context__.SourceCodeLine = 1140;
                GET_LAYER_INFOS (  __context__ , (ushort)( ASKED_LAYER )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1143;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                }
            
            __context__.SourceCodeLine = 1145;
            // The flag is cleared whether or not the layer was valid. When the gate at the top
            // fails, the flag is never raised.
            REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1149;
            // One text covers both failed conditions, so it does not tell which of MODULE_READY or
            // SCREEN_AVAILABLE_FB was off.
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the take command only when MODULE_READY is 1; SCREEN_AVAILABLE_FB is not tested. After the
/// write it waits two seconds before calling ASK_UD_STATUS. When not ready, nothing is sent and no
/// message is shown.
/// </summary>
private object SCREEN_TAKE_PB_OnPush_4 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1155;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 1157;
            // This code has a digit before the command text, unlike the bare SPCtk sent during
            // refresh. NUM_SCREEN 2 writes "2,1SPCtk\n".
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1SPCtk" + Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 1158;
            Functions.Delay (  (int) ( 200 ) ) ; 
            __context__.SourceCodeLine = 1159;
            ASK_UD_STATUS (  __context__  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards a value while MODULE_READY is 1. Only element 1 of SCREEN_TBAR_SET is read, whichever
/// element changed.
/// </summary>
private object SCREEN_TBAR_SET_OnChange_5 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1165;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 1167;
            // The value sits directly before the code with no comma between them. NUM_SCREEN 0 and
            // value 512 write "0,512SPCtb\n".
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( SCREEN_TBAR_SET[ 1 ] .UshortValue ) ) + "SPCtb" + Functions.Chr (  10 )  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a new input choice for one layer. The changed element picks the layer as in the check
/// handler, element n giving layer n - 1. Its value is read back through index ASKED_LAYER + 1,
/// which is that same element.
/// </summary>
private object LAYER_INPUT_FOR_MAIN_SEL_OnChange_6 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1175;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt (SCREEN_AVAILABLE_FB  .Value == 1))  ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 1177;
            ASKED_LAYER = (ushort) ( Functions.Sub( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ), 1 ) ) ; 
            __context__.SourceCodeLine = 1178;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Add( ASKED_LAYER, 1 ) <= NB_LAYER_VALID_FB  .Value))  ) ) 
                { 
                __context__.SourceCodeLine = 1179;
                // Example: NUM_SCREEN 1 and element 3 set to 7 give ASKED_LAYER 2 and write
                // "1,0,2,7SPPEi\n". This handler leaves REFRESH_IN_PROGRESS_FB unchanged.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( ASKED_LAYER ) ) + "," + Functions.ItoA (  (int) ( LAYER_INPUT_FOR_MAIN_SEL[ Functions.Add( ASKED_LAYER, 1 ) ] .UshortValue ) ) + "SPPEi" + Functions.Chr (  10 )  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1181;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1184;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Records a border request for one layer and writes nothing to TO_LIVECORE. It sets the five
/// ASKED_BORDER_ fields, with FUNCTION_PARAM 0, then calls ASK_UD_STATUS. The two handlers below
/// are the same except that FUNCTION_PARAM is 1 and 2.
/// </summary>
private object LAYER_BORDER_OFF_FOR_MAIN_PB_OnPush_7 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1189;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt (SCREEN_AVAILABLE_FB  .Value == 1))  ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 1191;
            ASKED_LAYER = (ushort) ( Functions.Sub( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ), 1 ) ) ; 
            __context__.SourceCodeLine = 1192;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Add( ASKED_LAYER, 1 ) <= NB_LAYER_VALID_FB  .Value))  ) ) 
                { 
                __context__.SourceCodeLine = 1194;
                // These five fields are shared by all three border handlers, so a later press of
                // any of them overwrites every value set here.
                ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1195;
                ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1196;
                ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1197;
                ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                __context__.SourceCodeLine = 1198;
                ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1199;
                ASK_UD_STATUS (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1202;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1205;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same gate, layer check and field values as the off handler, except that FUNCTION_PARAM is 1.
/// </summary>
private object LAYER_BORDER_EDGE_FOR_MAIN_PB_OnPush_8 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1210;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt (SCREEN_AVAILABLE_FB  .Value == 1))  ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 1212;
            ASKED_LAYER = (ushort) ( Functions.Sub( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ), 1 ) ) ; 
            __context__.SourceCodeLine = 1213;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Add( ASKED_LAYER, 1 ) <= NB_LAYER_VALID_FB  .Value))  ) ) 
                { 
                __context__.SourceCodeLine = 1215;
                ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1216;
                ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1217;
                // This value is the only one that differs from the off and smooth handlers.
                ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1218;
                ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                __context__.SourceCodeLine = 1219;
                ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1220;
                ASK_UD_STATUS (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1223;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1226;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same as the other two border handlers, except that FUNCTION_PARAM is 2.
/// </summary>
private object LAYER_BORDER_SMOTH_FOR_MAIN_PB_OnPush_9 (  Object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
         
         
        __context__.SourceCodeLine = 1231;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt (SCREEN_AVAILABLE_FB  .Value == 1))  ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 1233;
            ASKED_LAYER = (ushort) ( Functions.Sub( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ), 1 ) ) ; 
            __context__.SourceCodeLine = 1234;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Add( ASKED_LAYER, 1 ) <= NB_LAYER_VALID_FB  .Value))  ) ) 
                { 
                __context__.SourceCodeLine = 1236;
                ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1237;
                ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1238;
                // This value is the only one that differs from the off and edge handlers.
                ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 1239;
                ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                __context__.SourceCodeLine = 1240;
                ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1241;
                ASK_UD_STATUS (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1244;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1247;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
            } 
        
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

}

}
