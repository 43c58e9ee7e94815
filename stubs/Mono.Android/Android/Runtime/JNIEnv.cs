// Stand-in for Mono.Android's Android.Runtime.JNIEnv and the JVM behind it. The Java side is the assembly JavaClasses:
// Java class a/b/C$D is its type a.b.C+D, and a member's JNI signature is computed from its C# types. A handle names a
// Java-side object (an instance, a string or an array) or a class; arrays are copied on the way in and out, as JNI does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly Dictionary<MemberInfo, IntPtr> ids = new Dictionary<MemberInfo, IntPtr>();
        static readonly List<MemberInfo> members = new List<MemberInfo>();
        static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object>();
        static ILookup<string, Type> bound;
        static int scanned;
        static long next;

        sealed class JClass { public Type Type; }

        // ---- handles

        internal static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (refs)
                return refs[handle];
        }

        internal static IntPtr Ref(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (refs) {
                // Unlike JNI, where a freed reference's value can later name another object, each
                // handle here is a new number that is never reused.
                var handle = new IntPtr(++next);
                refs.Add(handle, value);
                return handle;
            }
        }

        internal static IntPtr NewRef(IntPtr handle) => Ref(Deref(handle));

        /// <summary>
        /// Unlike JNI, where a deleted reference is no longer valid, deleting a class handle does
        /// nothing here, so the handles FindClass caches in classes stay usable.
        /// </summary>
        public static void DeleteLocalRef(IntPtr handle)
        {
            if (!(Deref(handle) is JClass))
                lock (refs)
                    refs.Remove(handle);
        }

        static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(handle);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : NewRef(value.Handle);

        // ---- classes and member IDs

        public static IntPtr FindClass(string classname)
        {
            lock (classes) {
                if (!classes.TryGetValue(classname, out var handle)) {
                    var type = Assembly.Load(new AssemblyName("JavaClasses")).GetType(classname.Replace('/', '.').Replace('$', '+'));
                    if (type == null)
                        throw new Java.Lang.Throwable("java/lang/NoClassDefFoundError", classname);
                    classes.Add(classname, handle = Ref(new JClass { Type = type }));
                }
                return handle;
            }
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle) =>
            cachedJniClassHandle != IntPtr.Zero ? cachedJniClassHandle : cachedJniClassHandle = FindClass(classname);

        internal static Type ClassType(IntPtr jclass) => ((JClass)Deref(jclass)).Type;

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Id(kls, name, signature, false, false);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => Id(kls, name, signature, true, false);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => Id(kls, name, signature, false, true);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => Id(kls, name, signature, true, true);

        // A class, its superclasses, then every interface it implements: where Java looks for members and static fields.
        static IEnumerable<Type> Chain(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
            foreach (var i in type.GetInterfaces())
                yield return i;
        }

        static MemberInfo Find(Type type, string name, string signature, bool isStatic, bool field)
        {
            if (name == "<init>")
                return type.GetConstructors().FirstOrDefault(c => Sig(c) == signature);
            var flags = BindingFlags.Public | BindingFlags.DeclaredOnly | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            return Chain(type)
                .SelectMany(t => field ? t.GetFields(flags) : (IEnumerable<MemberInfo>)t.GetMethods(flags))
                .FirstOrDefault(m => m.Name == name && Sig(m) == signature);
        }

        static IntPtr Id(IntPtr kls, string name, string signature, bool isStatic, bool field)
        {
            var member = Find(ClassType(kls), name, signature, isStatic, field)
                ?? throw new Java.Lang.Throwable(field ? "java/lang/NoSuchFieldError" : "java/lang/NoSuchMethodError", name + signature);
            lock (members) {
                if (!ids.TryGetValue(member, out var id)) {
                    members.Add(member);
                    ids.Add(member, id = new IntPtr(members.Count));
                }
                return id;
            }
        }

        static MemberInfo Member(IntPtr id)
        {
            lock (members)
                return members[(int)id - 1];
        }

        static string Sig(MemberInfo m) =>
            m is FieldInfo f ? Sig(f.FieldType)
            : "(" + string.Concat(((MethodBase)m).GetParameters().Select(p => Sig(p.ParameterType))) + ")" + (m is MethodInfo mi ? Sig(mi.ReturnType) : "V");

        static string Sig(Type t) =>
            t == typeof(void) ? "V" : t == typeof(bool) ? "Z" : t == typeof(sbyte) || t == typeof(byte) ? "B" : t == typeof(char) ? "C"
            : t == typeof(short) ? "S" : t == typeof(int) ? "I" : t == typeof(long) ? "J" : t == typeof(float) ? "F" : t == typeof(double) ? "D"
            : t == typeof(string) ? "Ljava/lang/String;" : t == typeof(object) ? "Ljava/lang/Object;"
            : t.IsArray ? "[" + Sig(t.GetElementType()) : "L" + JavaName(t) + ";";

        static string JavaName(Type t) => t.FullName.Replace('.', '/').Replace('+', '$');

        // ---- calls

        static object Call(IntPtr jobject, IntPtr id, JValue* args, bool dispatch)
        {
            var m = (MethodBase)Member(id);
            var target = m.IsStatic || m is ConstructorInfo ? null : Target(jobject);
            // A virtual call runs the runtime class's own declaration of the member.
            if (dispatch && target != null && !m.DeclaringType.IsInterface && target.GetType() != m.DeclaringType)
                m = (MethodBase)Find(target.GetType(), m.Name, Sig(m), false, false) ?? m;
            var ps = m.GetParameters();
            var a = new object[ps.Length];
            for (int i = 0; i < a.Length; i++)
                a[i] = FromJValue(args[i], ps[i].ParameterType);
            try {
                // A nonvirtual call runs the given class's own implementation, even where the runtime class overrides it.
                if (!dispatch && target != null && m.IsVirtual && !m.IsAbstract)
                    return ((Delegate)Activator.CreateInstance(Expression.GetDelegateType(ps.Select(p => p.ParameterType).Concat(new[] { ((MethodInfo)m).ReturnType }).ToArray()),
                        target, m.MethodHandle.GetFunctionPointer())).DynamicInvoke(a);
                return m is ConstructorInfo c ? c.Invoke(a) : m.Invoke(target, a);
            } catch (TargetInvocationException e) {
                // Unlike Mono.Android, which raises a Java exception as its bound managed type
                // such as Java.Lang.IllegalArgumentException, Surface turns a Java-side exception
                // into a plain Java.Lang.Throwable built from the Java class name and message.
                throw Surface(e);
            }
        }

        static object Target(IntPtr jobject) => Deref(jobject) ?? throw new Java.Lang.Throwable("java/lang/NullPointerException", null);

        static object FromJValue(JValue v, Type t)
        {
            if (t == typeof(bool)) return v.z != 0;
            if (t == typeof(sbyte)) return v.b;
            if (t == typeof(byte)) return unchecked((byte)v.b);
            if (t == typeof(int)) return v.i;
            if (t == typeof(long)) return v.j;
            // Every other parameter type, including short, char, float and double, is read here as
            // a handle, unlike JNI, which passes those by value.
            return Deref(v.l);
        }

        static sbyte SByte(object value) => value is byte b ? unchecked((sbyte)b) : (sbyte)value;

        // Java exceptions surface as Java.Lang.Throwable; a managed callback's own exception comes back unchanged.
        static System.Exception Surface(System.Exception e) =>
            e is TargetInvocationException ? Surface(e.InnerException)
            : e is Java.Lang.Throwable ? e
            : e is CallbackException ? e.InnerException
            : new Java.Lang.Throwable(JavaName(e.GetType()), e.Message, e);

        sealed class CallbackException : System.Exception
        {
            public CallbackException(System.Exception inner) : base(inner.Message, inner) { }
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => StartCreateInstance(jclass, constructorId, null);
        /// <summary>
        /// Unlike Mono.Android, where StartCreateInstance can just allocate the object and leave
        /// the constructor to FinishCreateInstance, this runs the constructor at once and returns a
        /// handle to the finished object.
        /// </summary>
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            Ref(Call(IntPtr.Zero, constructorId, constructorParameters, false));
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature) => StartCreateInstance(type, jniCtorSignature, null);

        // A managed subclass of a bound class is created as an instance of the nearest bound Java class.
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            // Unlike Mono.Android, which creates the managed subclass's own generated Java class,
            // this climbs to the nearest type with a Register attribute, so Java-side calls on the
            // object run that bound class's code.
            while (!type.IsDefined(typeof(RegisterAttribute), false))
                type = type.BaseType;
            var jclass = FindClass(type.GetCustomAttribute<RegisterAttribute>().Name);
            return StartCreateInstance(jclass, GetMethodID(jclass, "<init>", jniCtorSignature), constructorParameters);
        }

        /// <summary>
        /// These do nothing, because the constructor has already run in StartCreateInstance.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Ref(Call(jobject, jmethod, null, true));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Ref(Call(jobject, jmethod, parms, true));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => (int)Call(jobject, jmethod, null, true);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (int)Call(jobject, jmethod, parms, true);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)Call(jobject, jmethod, null, true);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)Call(jobject, jmethod, parms, true);
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => SByte(Call(jobject, jmethod, parms, true));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (long)Call(jobject, jmethod, parms, true);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null, true);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms, true);

        // The ID was looked up on the given class, so the call runs that class's member.
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Ref(Call(jobject, jmethod, null, false));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref(Call(jobject, jmethod, parms, false));
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int)Call(jobject, jmethod, null, false);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)Call(jobject, jmethod, parms, false);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool)Call(jobject, jmethod, null, false);
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => SByte(Call(jobject, jmethod, parms, false));
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (long)Call(jobject, jmethod, parms, false);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(jobject, jmethod, null, false);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms, false);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => Ref(Call(jclass, jmethod, null, false));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref(Call(jclass, jmethod, parms, false));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallStaticObjectMethod(jclass, jmethod, p);
        }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Call(jclass, jmethod, parms, false);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)Call(jclass, jmethod, parms, false);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(jclass, jmethod, parms, false);

        // ---- fields

        static object Get(IntPtr jobject, IntPtr jfieldID)
        {
            var f = (FieldInfo)Member(jfieldID);
            return f.GetValue(f.IsStatic ? null : Target(jobject));
        }

        static void Set(IntPtr jobject, IntPtr jfieldID, object value)
        {
            var f = (FieldInfo)Member(jfieldID);
            f.SetValue(Target(jobject), f.FieldType == typeof(byte) && value is sbyte b ? unchecked((byte)b) : value);
        }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Ref(Get(jobject, jfieldID));
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => (bool)Get(jobject, jfieldID);
        public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) => SByte(Get(jobject, jfieldID));
        public static short GetShortField(IntPtr jobject, IntPtr jfieldID) => (short)Get(jobject, jfieldID);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => (int)Get(jobject, jfieldID);
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => (long)Get(jobject, jfieldID);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => Ref(Get(jclass, jfieldID));

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => Set(jobject, jfieldID, Deref(val));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => Set(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) => Set(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, short val) => Set(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => Set(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => Set(jobject, jfieldID, val);

        // ---- strings and arrays

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var s = (string)Deref(value);
            Release(value, transfer);
            return s;
        }

        public static IntPtr NewString(string text) => Ref(text);

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var a = (Array)Clone(Deref(array_ptr));
            Release(array_ptr, transfer);
            return a;
        }

        public static IntPtr NewArray<T>(T[] array) => Ref(Clone(array));

        public static void CopyArray(byte[] src, IntPtr dest) => CopyInto(src, (Array)Deref(dest));
        public static void CopyArray<T>(IntPtr src, T[] dest) => CopyInto((Array)Deref(src), dest);

        static object Clone(object value)
        {
            if (!(value is Array a))
                return value;
            var copy = (Array)a.Clone();
            if (a is object[] items)
                for (int i = 0; i < items.Length; i++)
                    copy.SetValue(Clone(items[i]), i);
            return copy;
        }

        // Nested arrays of the same length are copied into in place, so inner arrays the caller holds see the values too.
        static void CopyInto(Array src, Array dest)
        {
            if (src == null || dest == null)
                return;
            if (src is object[] s) {
                var d = (object[])dest;
                for (int i = 0; i < Math.Min(s.Length, d.Length); i++) {
                    if (s[i] is Array x && d[i] is Array y && x.Length == y.Length)
                        CopyInto(x, y);
                    else
                        d[i] = Clone(s[i]);
                }
            } else {
                Array.Copy(src, dest, Math.Min(src.Length, dest.Length));
            }
        }

        // ---- managed peers

        internal static void Bind(Java.Lang.Object peer, IntPtr handle)
        {
            var value = Deref(handle);
            if (value != null)
                lock (peers)
                    if (!peers.TryGetValue(value, out _))
                        peers.Add(value, peer);
        }

        internal static void Unbind(Java.Lang.Object peer, IntPtr handle)
        {
            var value = Deref(handle);
            if (value != null)
                lock (peers)
                    if (peers.TryGetValue(value, out var p) && p == peer)
                        peers.Remove(value);
            DeleteLocalRef(handle);
        }

        internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            var value = Deref(handle);
            if (value == null)
                return null;
            lock (peers)
                if (peers.TryGetValue(value, out var peer) && type.IsInstanceOfType(peer)) {
                    Release(handle, transfer);
                    return peer;
                }
            var bindingType = BindingType(value.GetType(), type);
            var ctor = bindingType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            return ctor.Invoke(new object[] { handle, transfer });
        }

        // The binding type of the Java class or its nearest bound superclass; an invoker for an abstract class or interface.
        static Type BindingType(Type javaClass, Type type)
        {
            for (var c = javaClass; c != null; c = c.BaseType)
                foreach (var b in Bound(JavaName(c)))
                    if (type.IsAssignableFrom(b) && !b.Name.EndsWith("Invoker", StringComparison.Ordinal) && !b.IsDefined(typeof(ObsoleteAttribute), false))
                        return b.IsAbstract ? Invoker(b) : b;
            return type.IsAbstract ? Invoker(type) : type;
        }

        static Type Invoker(Type type) =>
            type.Assembly.GetType(type.IsInterface ? type.GetCustomAttribute<RegisterAttribute>().Connector : type.FullName + "Invoker", true);

        static IEnumerable<Type> Bound(string javaName)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            lock (peers) {
                if (assemblies.Length != scanned) {
                    scanned = assemblies.Length;
                    bound = assemblies
                        .Where(a => !a.IsDynamic && (a == typeof(JNIEnv).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")))
                        .SelectMany(Types)
                        .Where(t => t.IsDefined(typeof(RegisterAttribute), false))
                        .ToLookup(t => t.GetCustomAttribute<RegisterAttribute>().Name);
                }
                return bound[javaName];
            }
        }

        static Type[] Types(Assembly assembly)
        {
            try {
                return assembly.GetTypes();
            } catch (ReflectionTypeLoadException e) {
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        // The Java-side object of a managed class implementing a bound interface: a proxy of the Java interface.
        internal static IntPtr NewPeer(Java.Lang.Object managed)
        {
            // Unlike Mono.Android, whose generated Java class implements every Java interface of
            // the managed class, the proxy here implements only one bound interface found on it.
            var iface = managed.GetType().GetInterfaces().FirstOrDefault(i => i.IsDefined(typeof(RegisterAttribute), false));
            // A managed class with no bound interface gets no Java-side object here, only
            // IntPtr.Zero, whereas Mono.Android gives it its generated Java class.
            if (iface == null)
                return IntPtr.Zero;
            var javaInterface = ClassType(FindClass(iface.GetCustomAttribute<RegisterAttribute>().Name));
            var proxy = (JavaPeer)typeof(DispatchProxy).GetMethods().First(m => m.Name == "Create" && m.IsGenericMethodDefinition).MakeGenericMethod(javaInterface, typeof(JavaPeer)).Invoke(null, null);
            proxy.Interface = iface;
            var handle = Ref(proxy);
            Bind(managed, handle);
            return handle;
        }

        // A Java call on the proxy goes through the connector of the managed interface member, as on Android:
        // the invoker's Get...Handler() gives the n_... callback, called with handles for objects and arrays.
        internal static object Callback(JavaPeer proxy, MethodInfo method, object[] args)
        {
            string signature = Sig(method);
            var register = proxy.Interface.GetMethods()
                .Select(m => m.GetCustomAttribute<RegisterAttribute>())
                .First(r => r != null && r.Name == method.Name && r.Signature == signature);
            var connector = register.Connector.Split(new[] { ':' }, 2);
            var handler = (Delegate)Type.GetType(connector[1], true)
                .GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, null);
            var ps = handler.Method.GetParameters();
            var a = new object[ps.Length];
            // The n_ callback's JNIEnv pointer argument is zero here, unlike Android, where it is
            // the calling thread's JNI environment.
            a[0] = IntPtr.Zero;
            a[1] = Ref(proxy);
            for (int i = 0; i < args.Length; i++) {
                var t = ps[i + 2].ParameterType;
                a[i + 2] = t == typeof(IntPtr) ? Ref(args[i]) : t == typeof(sbyte) ? SByte(args[i]) : args[i];
            }
            try {
                var result = handler.DynamicInvoke(a);
                if (result is IntPtr h) {
                    result = Deref(h);
                    DeleteLocalRef(h);
                }
                return method.ReturnType == typeof(byte) ? unchecked((byte)(sbyte)result) : result;
            } catch (TargetInvocationException e) {
                throw e.InnerException is Java.Lang.Throwable ? e.InnerException : new CallbackException(e.InnerException);
            } finally {
                foreach (var x in a.Skip(1))
                    if (x is IntPtr h)
                        DeleteLocalRef(h);
            }
        }
    }

    internal class JavaPeer : DispatchProxy
    {
        internal Type Interface;

        protected override object Invoke(MethodInfo targetMethod, object[] args) => JNIEnv.Callback(this, targetMethod, args);
    }
}
