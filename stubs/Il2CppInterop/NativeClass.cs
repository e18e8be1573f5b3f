// Stands in for the game's IL2CPP runtime: the metadata of the emulated native domain. Not part of Il2CppInterop;
// the host's native side (stubs/GameAssembly and the engine stand-ins) declares its classes, fields and methods here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime;

/// <summary>The body of a native method: the object (zero for a static method) and its argument slots.</summary>
public unsafe delegate IntPtr NativeBody(IntPtr self, IntPtr* args, NativeMethod method);

/// <summary>A native class. Its pointer is the handle the views hold; an object's first word is that handle.</summary>
public sealed unsafe class NativeClass
{
    /// <summary>Every object starts with its class and a monitor word, as in IL2CPP.</summary>
    public const int HeaderSize = 16;

    private static readonly Dictionary<(string, string, string), NativeClass> Classes = new();
    private static readonly Dictionary<Type, NativeClass> ByManagedType = new();

    private readonly Dictionary<string, NativeField> fields = new();
    private readonly Dictionary<int, NativeMethod> methods = new();
    private readonly Dictionary<string, NativeClass> nested = new();
    private readonly List<NativeClass> interfaces = new();
    private NativeClass arrayClass;
    private bool initialized;

    private NativeClass(string name, NativeClass parent, int valueSize)
    {
        Name = name;
        Parent = parent;
        IsValueType = valueSize >= 0;
        ValueSize = Math.Max(valueSize, 0);
        InstanceSize = IsValueType ? HeaderSize + ValueSize : parent?.InstanceSize ?? HeaderSize;
        Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
    }

    public string Name { get; }

    public NativeClass Parent { get; }

    public IntPtr Pointer { get; }

    public bool IsValueType { get; }

    public int ValueSize { get; private set; }

    public int InstanceSize { get; private set; }

    /// <summary>For an array class, the class of its elements.</summary>
    public NativeClass ElementClass { get; private set; }

    /// <summary>For a delegate class, how many arguments its Invoke takes.</summary>
    public int InvokeArity { get; set; }

    /// <summary>The class's static constructor, run once by il2cpp_runtime_class_init.</summary>
    public Action Initializer { get; set; }

    /// <summary>The managed view first bound to this class through Il2CppClassPointerStore.</summary>
    public Type ManagedType { get; private set; }

    public int ElementSize => IsValueType ? ValueSize : IntPtr.Size;

    public static NativeClass Declare(string assembly, string ns, string name, NativeClass parent)
    {
        return Classes[(assembly, ns, name)] = new NativeClass(name, parent, -1);
    }

    /// <summary>A value type; its data is <paramref name="size"/> bytes after the header when boxed.</summary>
    public static NativeClass DeclareValue(string assembly, string ns, string name, int size)
    {
        return Classes[(assembly, ns, name)] = new NativeClass(name, null, size);
    }

    /// <summary>Declares a class and binds the managed view <typeparamref name="TView"/> to it.</summary>
    public static NativeClass Declare<TView>(string assembly, string ns, string name, NativeClass parent)
    {
        var klass = Declare(assembly, ns, name, parent);
        Il2CppClassPointerStore<TView>.NativeClassPtr = klass.Pointer;
        return klass;
    }

    public static NativeClass DeclareValue<TView>(string assembly, string ns, string name, int size)
    {
        var klass = DeclareValue(assembly, ns, name, size);
        Il2CppClassPointerStore<TView>.NativeClassPtr = klass.Pointer;
        return klass;
    }

    public NativeClass DeclareNested(string name, NativeClass parent)
    {
        return nested[name] = new NativeClass(name, parent, -1);
    }

    public static NativeClass Find(string assembly, string ns, string name)
    {
        return Classes.GetValueOrDefault((assembly, ns, name));
    }

    public NativeClass FindNested(string name) => nested.GetValueOrDefault(name);

    public static NativeClass From(IntPtr klass)
    {
        return klass == IntPtr.Zero ? null : (NativeClass)GCHandle.FromIntPtr(klass).Target;
    }

    /// <summary>The class of a native object.</summary>
    public static NativeClass Of(IntPtr obj) => obj == IntPtr.Zero ? null : From(*(IntPtr*)obj);

    /// <summary>The class bound to the managed type, or to its nearest base that has one.</summary>
    public static NativeClass ForManagedType(Type type)
    {
        for (; type != null; type = type.BaseType)
        {
            if (ByManagedType.TryGetValue(type, out var klass))
                return klass;
        }
        return null;
    }

    internal void Bind(Type managed)
    {
        ManagedType ??= managed;
        ByManagedType[managed] = this;
    }

    public NativeClass Implements(params NativeClass[] types)
    {
        interfaces.AddRange(types);
        return this;
    }

    /// <summary>Whether an object of this class is, derives from or implements <paramref name="other"/>.</summary>
    public bool Is(NativeClass other)
    {
        for (var c = this; c != null; c = c.Parent)
        {
            if (c == other || c.interfaces.Any(i => i.Is(other)))
                return true;
        }
        return false;
    }

    public NativeField Field<T>(string name) where T : unmanaged => AddField(name, sizeof(T), false, false);

    /// <summary>A field holding a value of a value-type class in place.</summary>
    public NativeField Field(string name, NativeClass valueType) => AddField(name, valueType.ValueSize, false, false);

    public NativeField Ref(string name) => AddField(name, IntPtr.Size, false, true);

    public NativeField Static<T>(string name) where T : unmanaged => AddField(name, sizeof(T), true, false);

    public NativeField StaticRef(string name) => AddField(name, IntPtr.Size, true, true);

    private NativeField AddField(string name, int size, bool isStatic, bool isReference)
    {
        var offset = 0;
        if (!isStatic)
        {
            var align = Math.Min(size, IntPtr.Size);
            offset = (InstanceSize + align - 1) / align * align;
            InstanceSize = offset + size;
            if (IsValueType)
                ValueSize = InstanceSize - HeaderSize;
        }
        return fields[name] = new NativeField(name, offset, size, isStatic, isReference);
    }

    public NativeField GetField(string name) => fields.GetValueOrDefault(name);

    public NativeMethod Method(int token, string name, NativeBody body, bool isStatic = false)
    {
        return methods[token] = new NativeMethod(this, name, body, isStatic);
    }

    public NativeMethod GetMethod(int token) => methods.GetValueOrDefault(token);

    /// <summary>The method of that name on this class or the nearest parent that has one.</summary>
    public NativeMethod FindMethod(string name)
    {
        for (var c = this; c != null; c = c.Parent)
        {
            var method = c.methods.Values.FirstOrDefault(m => m.Name == name);
            if (method != null)
                return method;
        }
        return null;
    }

    public void Initialize()
    {
        if (initialized)
            return;
        initialized = true;
        Initializer?.Invoke();
    }

    /// <summary>The class of arrays of this class, made when first asked for.</summary>
    public NativeClass ArrayClass => arrayClass ??= new NativeClass(Name + "[]", null, -1) { ElementClass = this };

    /// <summary>A zeroed object of this class.</summary>
    public IntPtr New() => Allocate(this, InstanceSize);

    internal static IntPtr Allocate(NativeClass klass, int size)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        *(IntPtr*)obj = klass.Pointer;
        return obj;
    }

    public override string ToString() => Name;
}

/// <summary>A native field: an offset into each object, or storage of its own when static.</summary>
public sealed unsafe class NativeField
{
    internal NativeField(string name, int offset, int size, bool isStatic, bool isReference)
    {
        Name = name;
        Offset = offset;
        Size = size;
        IsStatic = isStatic;
        IsReference = isReference;
        if (isStatic)
            StaticData = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
    }

    public string Name { get; }

    public int Offset { get; }

    public int Size { get; }

    public bool IsStatic { get; }

    public bool IsReference { get; }

    public IntPtr StaticData { get; }

    public IntPtr Pointer { get; }

    public static NativeField From(IntPtr field)
    {
        return field == IntPtr.Zero ? null : (NativeField)GCHandle.FromIntPtr(field).Target;
    }

    public T Get<T>(IntPtr obj) where T : unmanaged => *(T*)Address(obj);

    public void Set<T>(IntPtr obj, T value) where T : unmanaged => *(T*)Address(obj) = value;

    private IntPtr Address(IntPtr obj)
    {
        if (IsStatic)
            return StaticData;
        if (obj == IntPtr.Zero)
            throw new NullReferenceException($"Object reference not set to an instance of an object (field {Name}).");
        return obj + Offset;
    }
}

/// <summary>A native method: its class, name and body; generic ones are instantiated per argument list.</summary>
public sealed unsafe class NativeMethod
{
    private readonly Dictionary<string, NativeMethod> instances = new();

    internal NativeMethod(NativeClass klass, string name, NativeBody body, bool isStatic)
    {
        Class = klass;
        Name = name;
        Body = body;
        IsStatic = isStatic;
        Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
    }

    public NativeClass Class { get; }

    public string Name { get; }

    public NativeBody Body { get; }

    public bool IsStatic { get; }

    public NativeClass[] GenericArguments { get; private set; } = Array.Empty<NativeClass>();

    public IntPtr Pointer { get; }

    public static NativeMethod From(IntPtr method)
    {
        return method == IntPtr.Zero ? null : (NativeMethod)GCHandle.FromIntPtr(method).Target;
    }

    public NativeMethod MakeGeneric(NativeClass[] arguments)
    {
        var key = string.Join(",", arguments.Select(a => a?.Pointer ?? IntPtr.Zero));
        if (!instances.TryGetValue(key, out var instance))
        {
            instance = new NativeMethod(Class, Name, Body, IsStatic) { GenericArguments = arguments };
            instances[key] = instance;
        }
        return instance;
    }

    /// <summary>Calls the method from native code: a native exception is thrown on as an Il2CppException.</summary>
    public IntPtr Invoke(IntPtr self, IntPtr* args)
    {
        var exception = IntPtr.Zero;
        var result = IL2CPP.il2cpp_runtime_invoke(Pointer, self, (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return result;
    }

    public IntPtr Invoke(IntPtr self, params IntPtr[] args)
    {
        fixed (IntPtr* slots = args)
            return Invoke(self, slots);
    }

    /// <summary>Calls the object's own method of that name, as a virtual or interface call does.</summary>
    public static IntPtr Call(IntPtr obj, string name, params IntPtr[] args)
    {
        if (obj == IntPtr.Zero)
            throw new NullReferenceException($"Object reference not set to an instance of an object (calling {name}).");
        var method = NativeClass.Of(obj).FindMethod(name)
            ?? throw new MissingMethodException(NativeClass.Of(obj).Name, name);
        return method.Invoke(obj, args);
    }
}
