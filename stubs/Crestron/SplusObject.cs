// Stand-in for Crestron's SIMPL+ runtime: the base of every user module, its events, waits and start-up.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isNvram, bool isVolatile) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller) { }
        public SplusStructureBase(SplusObject caller, bool isVolatile) { }
        public void PopulateCustomAttributeList(bool unused) { }
    }

    // A pending named wait (SIMPL+ WAIT).
    public class Wait
    {
        readonly SplusObject owner;
        internal readonly string Name;
        internal Timer Timer;
        internal bool Cancelled;

        internal Wait(SplusObject owner, string name) { this.owner = owner; Name = name; }

        public void RemoveFromList() => owner.ForgetWait(this);
    }

    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        // Handlers run one at a time in a module, as SIMPL+ threads do; Delay lets the others run meanwhile.
        [ThreadStatic] static SplusObject running;
        readonly object turn = new object();
        readonly Dictionary<string, Wait> waits = new Dictionary<string, Wait>();
        readonly ManualResetEventSlim initializationComplete = new ManualResetEventSlim(false);

        public string InstanceName { get; }
        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();
        protected SplusStructureBase NVRAM;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { InstanceName = instanceName; }

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();
        public virtual object FunctionMain(object obj) => obj;

        // The host's start: FunctionMain on its own thread, then InitializationComplete once every module is started.
        public void StartFunctionMain() => RunEvent(() => FunctionMain(null));
        public void InitializationComplete() => initializationComplete.Set();

        protected void WaitForInitializationComplete() => Yield(() => initializationComplete.Wait());

        internal void RunEvent(Action action)
        {
            var thread = new Thread(() =>
            {
                Monitor.Enter(turn);
                running = this;
                try { action(); }
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { running = null; Monitor.Exit(turn); }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        // Runs a blocking call with the module's turn handed to its other handlers.
        internal static void Yield(Action block)
        {
            SplusObject module = running;
            if (module != null) Monitor.Exit(module.turn);
            try { block(); }
            finally { if (module != null) Monitor.Enter(module.turn); }
        }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => new SplusExecutionContext();
        protected SplusExecutionContext SplusThreadStartCode(Wait wait) => new SplusExecutionContext();
        protected SplusExecutionContext SplusFunctionMainStartCode() => new SplusExecutionContext();

        protected void ObjectCatchHandler(Exception e) => Console.Error.WriteLine(InstanceName + ": " + e);
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }

        // SIMPL+ WAIT: fn runs once after time hundredths of a second, unless CancelWait comes first.
        // A wait already pending under that name is left as it is.
        protected void CreateWait(string name, int time, WaitFunction fn)
        {
            lock (waits)
            {
                if (waits.ContainsKey(name)) return;
                var wait = new Wait(this, name);
                waits[name] = wait;
                wait.Timer = new Timer(_ => RunEvent(() => { if (!wait.Cancelled) fn(wait); else ForgetWait(wait); }), null, time * 10, Timeout.Infinite);
            }
        }

        protected void CancelWait(string name)
        {
            lock (waits)
            {
                if (!waits.TryGetValue(name, out Wait wait)) return;
                wait.Cancelled = true;
                wait.Timer.Dispose();
                waits.Remove(name);
            }
        }

        internal void ForgetWait(Wait wait)
        {
            lock (waits) if (waits.TryGetValue(wait.Name, out Wait current) && current == wait) waits.Remove(wait.Name);
        }

        // SIMPL+ BYTE: the code of the character at a 1-based position, 0 outside the string.
        protected int Byte(CrestronString s, int position)
        {
            string text = s.ToString();
            return position >= 1 && position <= text.Length ? text[position - 1] : 0;
        }
    }
}
