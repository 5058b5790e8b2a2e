/*
 * Reacts to panel signal events for one screen, and every handler first requires both MODULE_READY
 * and SCREEN_AVAILABLE_FB to equal exactly 1, otherwise it writes an error text to MESSAGE_TXT[1]
 * and does nothing else. The border buttons turn the pressed array element into a zero-based layer
 * and check it against NB_LAYER_VALID_FB. They then leave a destination, function, parameter,
 * layer and step in the shared ASKED_BORDER_* fields and call ASK_UD_STATUS. The size and position
 * setters cancel a named wait and pass the one-based element index to APPLY_LAYER_DRAG_DROP or
 * APPLY_LAYER_DRAG_DROP_HV. The background and preview-input selectors build line-feed-terminated
 * command text from NUM_SCREEN and the chosen value and write it to TO_LIVECORE[1].
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Push handler for a main-destination border button, setting function parameter 3. It
        /// shares its whole shape with the other border handlers below, which differ only in the
        /// destination and parameter values they store.
        /// </summary>
        object LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB_OnPush_10(Object __EventInfo__)
        {
            // The event object is cast to SignalEventArgs so that GetLastModifiedArrayIndex can
            // tell which element of the input array fired; a different event type would throw
            // here, before the try block.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // The execution context returned here is the one handed on to ASK_UD_STATUS and
                // the other helper methods.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1252;
                // Both flags must be exactly 1, so a value of 0 or anything else takes the else
                // branch and only updates the message text.
                if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
                {
                    __context__.SourceCodeLine = 1254;
                    // The array index is one-based and the stored layer is zero-based; for
                    // example, pushing the third element gives ASKED_LAYER = 2.
                    ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
                    __context__.SourceCodeLine = 1255;
                    // The layer is accepted only if its one-based number does not exceed the
                    // valid-layer count. With ASKED_LAYER = 2 this needs NB_LAYER_VALID_FB to be
                    // at least 3; if the count is 2, the press only shows "Layer not valid".
                    if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
                    {
                        __context__.SourceCodeLine = 1257;
                        // Destination 1 is stored by the main handlers and 2 by the preview
                        // handlers; function 0 is stored by every border handler in this file.
                        ASKED_BORDER_DESTINATION = (ushort)(1);
                        __context__.SourceCodeLine = 1258;
                        ASKED_BORDER_FUNCTION = (ushort)(0);
                        __context__.SourceCodeLine = 1259;
                        // Parameter 3 is the value this button contributes; the other buttons
                        // store 0, 1, 2 or 4 here.
                        ASKED_BORDER_FUNCTION_PARAM = (ushort)(3);
                        __context__.SourceCodeLine = 1260;
                        ASKED_BORDER_LAYER = (ushort)(ASKED_LAYER);
                        __context__.SourceCodeLine = 1261;
                        // Step is reset to 1 on every press, so each request starts from the same
                        // step value, whatever a previous request left behind.
                        ASKED_BORDER_STEP = (ushort)(1);
                        __context__.SourceCodeLine = 1262;
                        // ASK_UD_STATUS receives only the context, so the request is carried to it
                        // through the five ASKED_BORDER_* fields just set. Each press overwrites
                        // those same fields.
                        ASK_UD_STATUS ( __context__ ) ;
                    }
                    else
                    {
                        __context__.SourceCodeLine = 1265;
                        // An out-of-range layer sends nothing and stores nothing in the
                        // ASKED_BORDER_* fields, but ASKED_LAYER has already been overwritten with
                        // the rejected value.
                        MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
                    }
                    
                }
                
                else
                {
                    __context__.SourceCodeLine = 1268;
                    // This text is shared by every handler in the file, so it does not say which
                    // of the two flags failed.
                    MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                }
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Exceptions are passed to ObjectCatchHandler instead of propagating, and
            // ObjectFinallyHandler runs for every event whichever branch was taken; the handler
            // then always returns the module object.
            return this;
            
        }
        
    /// <summary>
    /// Main-destination border button with function parameter 4. It is the same as the smooth-edge
    /// main handler apart from that parameter.
    /// </summary>
    object LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB_OnPush_11(Object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 1273;
            if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
            {
                __context__.SourceCodeLine = 1275;
                ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
                __context__.SourceCodeLine = 1276;
                if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
                {
                    __context__.SourceCodeLine = 1278;
                    ASKED_BORDER_DESTINATION = (ushort)(1);
                    __context__.SourceCodeLine = 1279;
                    ASKED_BORDER_FUNCTION = (ushort)(0);
                    __context__.SourceCodeLine = 1280;
                    // Parameter 4 is also used by the preview shadow-edge handler, so main and
                    // preview share the parameter and differ only in the destination.
                    ASKED_BORDER_FUNCTION_PARAM = (ushort)(4);
                    __context__.SourceCodeLine = 1281;
                    ASKED_BORDER_LAYER = (ushort)(ASKED_LAYER);
                    __context__.SourceCodeLine = 1282;
                    ASKED_BORDER_STEP = (ushort)(1);
                    __context__.SourceCodeLine = 1283;
                    ASK_UD_STATUS ( __context__ ) ;
                }
                
                else
                {
                    __context__.SourceCodeLine = 1286;
                    MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
                }
                
            }
            
            else
            {
                __context__.SourceCodeLine = 1289;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
            }
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Preview-destination counterpart of the main shadow-edge handler: destination 2 with parameter 4.
/// </summary>
object LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB_OnPush_22(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1456;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1458;
            ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
            __context__.SourceCodeLine = 1459;
            if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
            {
                __context__.SourceCodeLine = 1461;
                // Destination 2 marks this as a preview request for ASK_UD_STATUS; the layer check
                // and the step reset are the same as on main.
                ASKED_BORDER_DESTINATION = (ushort)(2);
                __context__.SourceCodeLine = 1462;
                ASKED_BORDER_FUNCTION = (ushort)(0);
                __context__.SourceCodeLine = 1463;
                // The same parameter value is used as in the main shadow-edge handler, so the
                // destination field alone separates the two requests.
                ASKED_BORDER_FUNCTION_PARAM = (ushort)(4);
                __context__.SourceCodeLine = 1464;
                ASKED_BORDER_LAYER = (ushort)(ASKED_LAYER);
                __context__.SourceCodeLine = 1465;
                ASKED_BORDER_STEP = (ushort)(1);
                __context__.SourceCodeLine = 1466;
                ASK_UD_STATUS ( __context__ ) ;
            }
            
            else
            {
                __context__.SourceCodeLine = 1469;
                MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
            }
            
        }
        
        else
        {
            __context__.SourceCodeLine = 1472;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Change handler for the main background selector. Unlike the border handlers, it writes command
/// text directly instead of going through ASK_UD_STATUS.
/// </summary>
object BACKGROUND_INPUT_FOR_MAIN_SEL_OnChange_12(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1294;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1296;
            // Only an upper bound of 8 is checked, so any value from 0 through 8 is sent. The
            // value is read from element 1 only, not from the element that triggered the event.
            if (Functions.TestForTrue(Functions.BoolToInt((BACKGROUND_INPUT_FOR_MAIN_SEL[ 1] .UshortValue <= 8))))
            {
                __context__.SourceCodeLine = 1297;
                // Two line-feed-terminated commands are sent in one write. For example, with
                // NUM_SCREEN = 2 and a selection of 5, the text is "2,0,5SPPNi" followed by a line
                // feed, then "1GCupd" followed by a line feed. The 0 between the screen and the
                // value is fixed for this selector.
                TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ",0," + Functions.ItoA (  (int) ( BACKGROUND_INPUT_FOR_MAIN_SEL[ 1 ].UshortValue ) ) + "SPPNi" + Functions.Chr (  (int) ( 10 ) ) + "1GCupd" + Functions.Chr (  (int) ( 10 ) ) + "" ) ; 
            }
            
            else
            {
                __context__.SourceCodeLine = 1299;
                // A selection above 8 produces only this message and nothing is written to
                // TO_LIVECORE.
                MESSAGE_TXT [ 1] .UpdateValue ( "Background not valid"  ) ; 
            }
            
        }
        
        else
        {
            __context__.SourceCodeLine = 1302;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Change handler for a main layer width value. Width and height share the same named wait and the
/// same apply method.
/// </summary>
object LAYER_WIDTH_FOR_MAIN_SET_OnChange_13(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1308;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1310;
            // The index is not reduced by one here, unlike ASKED_LAYER in the border handlers, so
            // APPLY_LAYER_DRAG_DROP receives the one-based element number. No check against
            // NB_LAYER_VALID_FB is made in this handler.
            MAIN_LAYER_TO_TRAITE = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ));
            __context__.SourceCodeLine = 1311;
            // CancelWait drops any pending wait with this name before the apply call runs directly
            // for the changed layer.
            CancelWait ( "APPLY_LAYER_DRAG_DROP_WAIT" ) ; 
            __context__.SourceCodeLine = 1312;
            // The first argument, 1, is the same value the border handlers use for the main
            // destination; the second is the one-based layer just read.
            APPLY_LAYER_DRAG_DROP ( __context__ , (ushort)( 1 ), (ushort)( MAIN_LAYER_TO_TRAITE )) ; 
        }
        
        else
        {
            __context__.SourceCodeLine = 1315;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Height counterpart of the width handler, with identical steps, so a width or a height change on
/// the same layer leads to the same APPLY_LAYER_DRAG_DROP call.
/// </summary>
object LAYER_HEIGHT_FOR_MAIN_SET_OnChange_14(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1319;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1321;
            // The one-based element index is stored as in the width handler, overwriting the value
            // any earlier width or height change left in MAIN_LAYER_TO_TRAITE.
            MAIN_LAYER_TO_TRAITE = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ));
            __context__.SourceCodeLine = 1322;
            CancelWait ( "APPLY_LAYER_DRAG_DROP_WAIT" ) ; 
            __context__.SourceCodeLine = 1323;
            APPLY_LAYER_DRAG_DROP ( __context__ , (ushort)( 1 ), (ushort)( MAIN_LAYER_TO_TRAITE )) ; 
        }
        
        else
        {
            __context__.SourceCodeLine = 1326;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Change handler for a main layer horizontal position. Horizontal and vertical share the separate
/// HV wait and apply method, so size and position changes cancel different waits.
/// </summary>
object LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET_OnChange_15(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1330;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1332;
            // The one-based index is kept unchanged and is not checked against the valid-layer
            // count before use.
            MAIN_LAYER_TO_TRAITE = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ));
            __context__.SourceCodeLine = 1333;
            // Only the HV wait is cancelled here, so a pending APPLY_LAYER_DRAG_DROP_WAIT from a
            // size change is left running.
            CancelWait ( "APPLY_LAYER_DRAG_DROP_HV_WAIT" ) ; 
            __context__.SourceCodeLine = 1334;
            APPLY_LAYER_DRAG_DROP_HV ( __context__ , (ushort)( 1 ), (ushort)( MAIN_LAYER_TO_TRAITE )) ; 
        }
        
        else
        {
            __context__.SourceCodeLine = 1337;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Vertical counterpart of the horizontal position handler, following the same cancel-then-apply
/// order with the HV wait and method.
/// </summary>
object LAYER_VERTICAL_POSITION_FOR_MAIN_SET_OnChange_16(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1341;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1343;
            MAIN_LAYER_TO_TRAITE = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ));
            __context__.SourceCodeLine = 1344;
            CancelWait ( "APPLY_LAYER_DRAG_DROP_HV_WAIT" ) ; 
            __context__.SourceCodeLine = 1345;
            APPLY_LAYER_DRAG_DROP_HV ( __context__ , (ushort)( 1 ), (ushort)( MAIN_LAYER_TO_TRAITE )) ; 
        }
        
        else
        {
            __context__.SourceCodeLine = 1348;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Change handler for a preview layer input selector. It validates the layer like the border
/// handlers but sends a command directly instead of calling ASK_UD_STATUS.
/// </summary>
object LAYER_INPUT_FOR_PREVIEW_SEL_OnChange_17(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1358;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1360;
            // Element 3 changing gives ASKED_LAYER = 2; the zero-based value is the one placed in
            // the command text.
            ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
            __context__.SourceCodeLine = 1361;
            // The same one-based range check as in the border handlers is applied: the layer
            // number must not exceed NB_LAYER_VALID_FB.
            if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
            {
                __context__.SourceCodeLine = 1362;
                // The selector value is read back from the element that fired (ASKED_LAYER + 1).
                // For example, with NUM_SCREEN = 1 and element 3 set to 7, the text is
                // "1,1,2,7SPPEi" followed by a line feed.
                TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ",1," + Functions.ItoA (  (int) ( ASKED_LAYER ) ) + "," + Functions.ItoA (  (int) ( LAYER_INPUT_FOR_PREVIEW_SEL[ ASKED_LAYER + 1 ].UshortValue ) ) + "SPPEi" + Functions.Chr (  (int) ( 10 ) ) + "" ) ; 
            }
            
            else
            {
                __context__.SourceCodeLine = 1364;
                MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
            }
            
        }
        
        else
        {
            __context__.SourceCodeLine = 1367;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Preview border button storing parameter 0; together with the handlers below it, the preview side
/// covers parameters 0 to 4.
/// </summary>
object LAYER_BORDER_OFF_FOR_PREVIEW_PB_OnPush_18(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1372;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1374;
            ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
            __context__.SourceCodeLine = 1375;
            if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
            {
                __context__.SourceCodeLine = 1377;
                ASKED_BORDER_DESTINATION = (ushort)(2);
                __context__.SourceCodeLine = 1378;
                ASKED_BORDER_FUNCTION = (ushort)(0);
                __context__.SourceCodeLine = 1379;
                // Parameter 0 is set by this handler only. Among the main border handlers in this
                // file, only parameters 3 and 4 appear.
                ASKED_BORDER_FUNCTION_PARAM = (ushort)(0);
                __context__.SourceCodeLine = 1380;
                ASKED_BORDER_LAYER = (ushort)(ASKED_LAYER);
                __context__.SourceCodeLine = 1381;
                ASKED_BORDER_STEP = (ushort)(1);
                __context__.SourceCodeLine = 1382;
                ASK_UD_STATUS ( __context__ ) ;
            }
            
            else
            {
                __context__.SourceCodeLine = 1385;
                MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
            }
            
        }
        
        else
        {
            __context__.SourceCodeLine = 1388;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Preview border button storing parameter 1. Everything else follows the same path as the other
/// border handlers.
/// </summary>
object LAYER_BORDER_EDGE_FOR_PREVIEW_PB_OnPush_19(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1393;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1395;
            ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
            __context__.SourceCodeLine = 1396;
            if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
            {
                __context__.SourceCodeLine = 1398;
                ASKED_BORDER_DESTINATION = (ushort)(2);
                __context__.SourceCodeLine = 1399;
                ASKED_BORDER_FUNCTION = (ushort)(0);
                __context__.SourceCodeLine = 1400;
                // Parameter 1 is the only value that distinguishes this request from the other
                // preview border buttons.
                ASKED_BORDER_FUNCTION_PARAM = (ushort)(1);
                __context__.SourceCodeLine = 1401;
                ASKED_BORDER_LAYER = (ushort)(ASKED_LAYER);
                __context__.SourceCodeLine = 1402;
                ASKED_BORDER_STEP = (ushort)(1);
                __context__.SourceCodeLine = 1403;
                ASK_UD_STATUS ( __context__ ) ;
            }
            
            else
            {
                __context__.SourceCodeLine = 1406;
                MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
            }
            
        }
        
        else
        {
            __context__.SourceCodeLine = 1409;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Preview border button storing parameter 2, with the same readiness check, layer check and
/// ASK_UD_STATUS call as the others.
/// </summary>
object LAYER_BORDER_SMOTH_FOR_PREVIEW_PB_OnPush_20(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1414;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1416;
            ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
            __context__.SourceCodeLine = 1417;
            if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
            {
                __context__.SourceCodeLine = 1419;
                ASKED_BORDER_DESTINATION = (ushort)(2);
                __context__.SourceCodeLine = 1420;
                ASKED_BORDER_FUNCTION = (ushort)(0);
                __context__.SourceCodeLine = 1421;
                // Parameter 2 sits between the edge handler's 1 and the smooth-edge handler's 3.
                ASKED_BORDER_FUNCTION_PARAM = (ushort)(2);
                __context__.SourceCodeLine = 1422;
                ASKED_BORDER_LAYER = (ushort)(ASKED_LAYER);
                __context__.SourceCodeLine = 1423;
                ASKED_BORDER_STEP = (ushort)(1);
                __context__.SourceCodeLine = 1424;
                ASK_UD_STATUS ( __context__ ) ;
            }
            
            else
            {
                __context__.SourceCodeLine = 1427;
                MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
            }
            
        }
        
        else
        {
            __context__.SourceCodeLine = 1430;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Preview counterpart of the main smooth-edge handler: destination 2 with parameter 3.
/// </summary>
object LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB_OnPush_21(Object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1435;
        if ((Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(MODULE_READY == 1)) && Functions.TestForTrue(Functions.BoolToInt(SCREEN_AVAILABLE_FB.Value == 1))))))
        {
            __context__.SourceCodeLine = 1437;
            ASKED_LAYER = (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1);
            __context__.SourceCodeLine = 1438;
            if (Functions.TestForTrue(Functions.BoolToInt((ASKED_LAYER + 1 <= NB_LAYER_VALID_FB.Value))))
            {
                __context__.SourceCodeLine = 1440;
                ASKED_BORDER_DESTINATION = (ushort)(2);
                __context__.SourceCodeLine = 1441;
                ASKED_BORDER_FUNCTION = (ushort)(0);
                __context__.SourceCodeLine = 1442;
                // It uses the same parameter as the main smooth-edge handler, so only
                // ASKED_BORDER_DESTINATION tells the two requests apart.
                ASKED_BORDER_FUNCTION_PARAM = (ushort)(3);
                __context__.SourceCodeLine = 1443;
                ASKED_BORDER_LAYER = (ushort)(ASKED_LAYER);
                __context__.SourceCodeLine = 1444;
                ASKED_BORDER_STEP = (ushort)(1);
                __context__.SourceCodeLine = 1445;
                ASK_UD_STATUS ( __context__ ) ;
            }
            
            else
            {
                __context__.SourceCodeLine = 1448;
                MESSAGE_TXT [ 1] .UpdateValue ( "Layer not valid"  ) ; 
            }
            
        }
        
        else
        {
            __context__.SourceCodeLine = 1451;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
        }
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    // As in every handler here, the module object is returned after ObjectFinallyHandler has run,
    // whether the request was sent or rejected.
    return this;
    
}

}
}
