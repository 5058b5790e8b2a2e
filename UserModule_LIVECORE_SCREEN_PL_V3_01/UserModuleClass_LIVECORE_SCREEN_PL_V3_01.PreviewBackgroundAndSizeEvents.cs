/*
 * Handles preview-side changes for one screen: picking a background input, and setting a layer's
 * width, height, horizontal position or vertical position. Every handler first requires
 * MODULE_READY to equal 1 and SCREEN_AVAILABLE_FB to read 1, and otherwise writes a status text to
 * MESSAGE_TXT[1]. The background handler builds its command string itself and sends it out on
 * TO_LIVECORE[1]. The four layer handlers store the changed array index in the shared
 * PREVIEW_LAYER_TO_TRAITE field, cancel a named wait, then call APPLY_LAYER_DRAG_DROP for size or
 * APPLY_LAYER_DRAG_DROP_HV for position, each with 2 as its first argument.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using System;
using Crestron.SimplSharp;
namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Runs when the preview background selection changes, and sends the chosen input number to
        /// the device only if it is in range.
        /// </summary>
        object BACKGROUND_INPUT_FOR_PREVIEW_SEL_OnChange_23(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1478;
                // Both conditions must hold. The nested TestForTrue and BoolToInt calls only turn
                // each comparison into an int and back, so this is a plain logical AND.
                if (Functions.TestForTrue(Functions.BoolToInt((Functions.TestForTrue(Functions.BoolToInt( (MODULE_READY == 1) )) && Functions.TestForTrue(Functions.BoolToInt( (SCREEN_AVAILABLE_FB.Value == 1) ))))))
                    {
                    __context__.SourceCodeLine = 1480;
                    // The value is a ushort, so the accepted range is 0 through 8 and any higher
                    // value falls to the error message.
                    if (Functions.TestForTrue(Functions.BoolToInt( (BACKGROUND_INPUT_FOR_PREVIEW_SEL[ 1 ].UshortValue <= 8) )))
                        {
                        __context__.SourceCodeLine = 1481;
                        // The string is built from the screen number and the selection, and each
                        // part ends with a line feed (Chr 10). For example, with NUM_SCREEN at 3
                        // and a selection of 5, the output is "3,1,5SPPNi\n1GCupd\n".
                        TO_LIVECORE [ 1 ] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ",1," + Functions.ItoA (  (int) ( BACKGROUND_INPUT_FOR_PREVIEW_SEL[ 1 ].UshortValue ) ) + "SPPNi" + Functions.Chr( (int) ( 10 ) ) + "1GCupd" + Functions.Chr( (int) ( 10 ) ) + "" ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1483;
                        // Nothing is sent for an out-of-range selection. Only the message output
                        // changes.
                        MESSAGE_TXT [ 1 ] .UpdateValue ( "Background not valid"  ) ; 
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1486;
                    // This same text is used by all five handlers when the module or screen is not
                    // ready.
                    MESSAGE_TXT [ 1 ] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module object whether the body ran, was rejected, or threw into
            // ObjectCatchHandler.
            return this;
            
        }
        /// <summary>
        /// Runs when any element of the preview layer width array changes, and forwards that layer
        /// to the size path.
        /// </summary>
        object LAYER_WIDTH_FOR_PREVIEW_SET_OnChange_24(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1492;
                if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (MODULE_READY == 1) )) && Functions.TestForTrue(Functions.BoolToInt( (SCREEN_AVAILABLE_FB.Value == 1) )))) ))
                    {
                    __context__.SourceCodeLine = 1494;
                    // GetLastModifiedArrayIndex gives the index of the element that raised this
                    // event. It lands in a field shared by all four layer handlers, so a later
                    // event of any kind overwrites it. The same value is also passed to the apply
                    // call as an argument.
                    PREVIEW_LAYER_TO_TRAITE = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 1495;
                    // The wait name matches the method called next, so any pending wait by that
                    // name is dropped before the new call runs.
                    CancelWait ( "APPLY_LAYER_DRAG_DROP_WAIT" ) ; 
                    __context__.SourceCodeLine = 1496;
                    // The first argument, 2, is the same in all four layer handlers here. The
                    // second argument is the layer index read above.
                    APPLY_LAYER_DRAG_DROP ( __context__ , (ushort)( 2 ), (ushort)( PREVIEW_LAYER_TO_TRAITE )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1499;
                    MESSAGE_TXT [ 1 ] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        /// <summary>
        /// Runs for the preview height array. It follows exactly the width handler's path: the same
        /// wait is cancelled and the same method is called with the same arguments, so width and
        /// height changes are not told apart here.
        /// </summary>
        object LAYER_HEIGHT_FOR_PREVIEW_SET_OnChange_25(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1503;
                if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (MODULE_READY == 1) )) && Functions.TestForTrue(Functions.BoolToInt( (SCREEN_AVAILABLE_FB.Value == 1) )))) ))
                    {
                    __context__.SourceCodeLine = 1505;
                    // The changed height element's index replaces whatever index an earlier layer
                    // event left in this field.
                    PREVIEW_LAYER_TO_TRAITE = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 1506;
                    CancelWait ( "APPLY_LAYER_DRAG_DROP_WAIT" ) ; 
                    __context__.SourceCodeLine = 1507;
                    APPLY_LAYER_DRAG_DROP ( __context__ , (ushort)( 2 ), (ushort)( PREVIEW_LAYER_TO_TRAITE )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1510;
                    MESSAGE_TXT [ 1 ] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        /// <summary>
        /// Runs for the preview horizontal position array and uses the position path, which has its
        /// own wait name, separate from the size handlers'.
        /// </summary>
        object LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET_OnChange_26(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1514;
                if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (MODULE_READY == 1) )) && Functions.TestForTrue(Functions.BoolToInt( (SCREEN_AVAILABLE_FB.Value == 1) )))) ))
                    {
                    __context__.SourceCodeLine = 1516;
                    PREVIEW_LAYER_TO_TRAITE = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 1517;
                    // Only the HV wait is cancelled, so a pending size wait is left untouched by a
                    // position change.
                    CancelWait ( "APPLY_LAYER_DRAG_DROP_HV_WAIT" ) ; 
                    __context__.SourceCodeLine = 1518;
                    // Both position handlers make this same call. Which axis changed is not passed
                    // on, only the layer index.
                    APPLY_LAYER_DRAG_DROP_HV ( __context__ , (ushort)( 2 ), (ushort)( PREVIEW_LAYER_TO_TRAITE )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1521;
                    MESSAGE_TXT [ 1 ] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        /// <summary>
        /// Runs for the preview vertical position array. It is identical to the horizontal handler,
        /// sharing its wait name and its apply method.
        /// </summary>
        object LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET_OnChange_27(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1525;
                if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (MODULE_READY == 1) )) && Functions.TestForTrue(Functions.BoolToInt( (SCREEN_AVAILABLE_FB.Value == 1) )))) ))
                    {
                    __context__.SourceCodeLine = 1527;
                    // The index of the changed vertical element becomes the layer that the HV
                    // apply call receives.
                    PREVIEW_LAYER_TO_TRAITE = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 1528;
                    CancelWait ( "APPLY_LAYER_DRAG_DROP_HV_WAIT" ) ; 
                    __context__.SourceCodeLine = 1529;
                    APPLY_LAYER_DRAG_DROP_HV ( __context__ , (ushort)( 2 ), (ushort)( PREVIEW_LAYER_TO_TRAITE )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1532;
                    // When the module or screen is not ready, the position change is dropped and
                    // no wait is cancelled.
                    MESSAGE_TXT [ 1 ] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    }
}
