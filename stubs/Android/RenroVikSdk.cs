// Stands in for the Java side of the RenroVik payment SDK (the library 003 binds), as 002's AndroidRenroVik drives
// it: the initializers keep their arguments, their add... calls keep the value and answer the object itself, and
// IntegrateRenroVik.getInstance(context)...buildApiCall(listener) starts the payment. The SDK is a payment service
// and this machine has no payment screen to pay on: the payment stays unpaid, and the SDK tells the listener so
// through its transactionFail, which reaches the app's listener by the callback the binding registers for it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Java.Interop
{
    static unsafe class RenroVikSdk
    {
        internal static bool Serves(string type) => type.StartsWith("com/quavono/renroviklibrary/", StringComparison.Ordinal);

        internal static IntPtr Call(string type, string member, IntPtr self, JniArgumentValue* parameters)
        {
            string name = member.Split('.', '(')[0];
            var args = new IntPtr[Arguments(member)];
            for (int i = 0; i < args.Length; i++)
                args[i] = (IntPtr)parameters[i].Value;
            if (name == "<init>" || name == "getInstance")
                return Jvm.Ref(new Dictionary<string, IntPtr[]> { [type] = args });
            if (name.StartsWith("add", StringComparison.Ordinal))
            {
                ((Dictionary<string, IntPtr[]>)Jvm.Deref(self))[name] = args;
                return self;
            }
            if (name != "buildApiCall")
                throw Jvm.Missing(type + "." + member);
            Answer(args[0], "transactionFail", "Transaction failed: the payment was not made");
            return IntPtr.Zero;
        }

        // The number of arguments a JNI signature names, e.g. "(Ljava/lang/String;D[I)V" has 3.
        static int Arguments(string member)
        {
            string list = member.Substring(member.IndexOf('(') + 1);
            list = list.Substring(0, list.IndexOf(')'));
            int count = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '[')
                    continue;
                if (list[i] == 'L')
                    i = list.IndexOf(';', i);
                count++;
            }
            return count;
        }

        // Calls a Java method of the listener with a string: the managed listener's callback, found through the
        // [Register] connector of its interface method (the invoker beside the interface hands out the delegate).
        static void Answer(IntPtr listener, string method, string message)
        {
            var peer = Jvm.Peer(listener) ?? throw Jvm.Missing("listener " + listener);
            var register = peer.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                .Select(m => (m, r: m.GetCustomAttribute<Android.Runtime.RegisterAttribute>())).First(x => x.r?.Name == method);
            string[] connector = register.r.Connector.Split(':');
            var invoker = register.m.DeclaringType.Assembly.GetType(connector[1].Split(',')[0].Trim());
            var callback = (Delegate)invoker.GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
            callback.DynamicInvoke(IntPtr.Zero, listener, Android.Runtime.JNIEnv.NewString(message));
        }
    }
}
