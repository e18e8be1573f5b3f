// Stands in for Il2CppInterop's IL2CPP class and the game's IL2CPP runtime behind it: a managed emulation in which
// native objects are zeroed unmanaged memory that knows its class, and native methods are the bodies that
// stubs/GameAssembly and the engine stand-ins declare.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    private static readonly NativeClass StringClass;
    private static readonly NativeClass ExceptionClass;
    private static readonly NativeField ExceptionMessage;
    private static readonly NativeClass MethodInfoClass;
    private static readonly NativeField MethodHandle;

    static IL2CPP()
    {
        // The host's native assemblies are loaded before any managed code runs.
        NativeDomain.Load();
        StringClass = NativeClass.Find("mscorlib.dll", "System", "String");
        ExceptionClass = NativeClass.Find("mscorlib.dll", "System", "Exception");
        ExceptionMessage = ExceptionClass.GetField("_message");
        MethodInfoClass = NativeClass.Find("mscorlib.dll", "System.Reflection", "MethodInfo");
        MethodHandle = MethodInfoClass.GetField("mhandle");
    }

    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
    {
        return NativeClass.Find(assemblyName, namespaze, className)?.Pointer ?? IntPtr.Zero;
    }

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
    {
        return NativeClass.From(enclosingType)?.FindNested(nestedTypeName)?.Pointer ?? IntPtr.Zero;
    }

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
    {
        return NativeClass.From(clazz)?.GetField(fieldName)?.Pointer ?? IntPtr.Zero;
    }

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
    {
        return NativeClass.From(clazz)?.GetMethod(token)?.Pointer ?? IntPtr.Zero;
    }

    public static void il2cpp_runtime_class_init(IntPtr klass) => NativeClass.From(klass)?.Initialize();

    public static IntPtr il2cpp_object_new(IntPtr klass)
    {
        var nativeClass = NativeClass.From(klass) ?? throw new ArgumentException("No native class to allocate.", nameof(klass));
        return nativeClass.New();
    }

    public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeField.From(field).Offset;

    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
    {
        *(IntPtr*)targetAddress = value;
    }

    public static void il2cpp_field_static_get_value(IntPtr field, void* value)
    {
        var f = NativeField.From(field);
        Buffer.MemoryCopy((void*)f.StaticData, value, f.Size, f.Size);
    }

    /// <summary>A reference field takes the object pointer itself; a value field copies from the pointer.</summary>
    public static void il2cpp_field_static_set_value(IntPtr field, void* value)
    {
        var f = NativeField.From(field);
        if (f.IsReference)
            *(IntPtr*)f.StaticData = (IntPtr)value;
        else
            Buffer.MemoryCopy(value, (void*)f.StaticData, f.Size, f.Size);
    }

    /// <summary>
    /// Runs the method's body. A reference argument's slot is its object pointer, a value argument's slot points
    /// at the value; a value result comes back boxed. A body that throws returns zero and the exception in exc.
    /// </summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
        exc = IntPtr.Zero;
        try
        {
            var m = NativeMethod.From(method) ?? throw new MissingMethodException("The native method was not found.");
            if (!m.IsStatic && obj == IntPtr.Zero)
                throw new NullReferenceException("Object reference not set to an instance of an object.");
            return m.Body(obj, (IntPtr*)param, m);
        }
        catch (Exception e)
        {
            exc = NewException(e.Message);
            return IntPtr.Zero;
        }
    }

    /// <summary>The object's own implementation of the method, found by name up its class chain.</summary>
    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
    {
        var m = NativeMethod.From(method);
        return m == null ? method : NativeClass.Of(obj)?.FindMethod(m.Name)?.Pointer ?? method;
    }

    public static IntPtr il2cpp_object_unbox(IntPtr obj)
    {
        if (obj == IntPtr.Zero)
            throw new NullReferenceException("Cannot unbox a null object.");
        return obj + NativeClass.HeaderSize;
    }

    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
    {
        var nativeClass = NativeClass.From(klass);
        var obj = nativeClass.New();
        Buffer.MemoryCopy((void*)data, (void*)(obj + NativeClass.HeaderSize), nativeClass.ValueSize, nativeClass.ValueSize);
        return obj;
    }

    /// <summary>The stand-in's types are their classes, so a type handle is the class pointer.</summary>
    public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

    public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass)
    {
        var obj = MethodInfoClass.New();
        MethodHandle.Set(obj, method);
        return obj;
    }

    public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => MethodHandle.Get<IntPtr>(method);

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
    {
        return obj?.Pointer ?? throw new NullReferenceException("Object reference not set to an instance of an object.");
    }

    public static string Il2CppStringToManaged(IntPtr il2CppString)
    {
        if (il2CppString == IntPtr.Zero)
            return null;
        var length = *(int*)(il2CppString + NativeClass.HeaderSize);
        return new string((char*)(il2CppString + NativeClass.HeaderSize + sizeof(int)), 0, length);
    }

    public static IntPtr ManagedStringToIl2Cpp(string str)
    {
        if (str == null)
            return IntPtr.Zero;
        var obj = NativeClass.Allocate(StringClass, NativeClass.HeaderSize + sizeof(int) + str.Length * sizeof(char));
        *(int*)(obj + NativeClass.HeaderSize) = str.Length;
        fixed (char* chars = str)
            Buffer.MemoryCopy(chars, (void*)(obj + NativeClass.HeaderSize + sizeof(int)), str.Length * sizeof(char), str.Length * sizeof(char));
        return obj;
    }

    public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
    {
        if (isFieldPointer)
            objectPointer = *(IntPtr*)objectPointer;
        return (T)Il2CppObjectPool.Get(typeof(T), objectPointer);
    }

    /// <summary>Stand-in only: boxes a value of a type whose class the domain declares.</summary>
    public static IntPtr Box<T>(T value) where T : unmanaged
    {
        return il2cpp_value_box(Il2CppClassPointerStore<T>.NativeClassPtr, (IntPtr)(&value));
    }

    /// <summary>Stand-in only: reads a boxed value.</summary>
    public static T Unbox<T>(IntPtr obj) where T : unmanaged => *(T*)il2cpp_object_unbox(obj);

    internal static IntPtr NewException(string message)
    {
        var obj = ExceptionClass.New();
        ExceptionMessage.Set(obj, ManagedStringToIl2Cpp(message));
        return obj;
    }

    internal static string ExceptionMessageOf(IntPtr exception)
    {
        return Il2CppStringToManaged(ExceptionMessage.Get<IntPtr>(exception));
    }
}
