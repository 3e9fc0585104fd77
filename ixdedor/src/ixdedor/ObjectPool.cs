using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Emit;

namespace ixdedor
{
  public interface IPoolable
  {
    /// <summary>
    /// Renew a recycled object from the pool with a new object.
    /// </summary>
    /// <param name="cPtr">The new c pointer</param>
    /// <param name="mCMemoryOwn">Set to true if the new c#obj own memory</param>
    void ReconfigurePooledObject(IntPtr cPtr, bool mCMemoryOwn);
  }

  /// <summary>
  /// Object pool, which is a singleton class used to avoid creation of new objects as much as possible.
  /// </summary>
  /// <typeparam name="T">Any class implementing IPoolable</typeparam>
  public sealed class ObjectPool<T> where T : class, IPoolable
  {
    /// <summary>
    /// There is one pool per T, created on first use of ObjectPool&lt;T&gt;.
    /// </summary>
    static readonly ObjectPool<T> instance = new ObjectPool<T>();

    private ConcurrentBag<T> m_bag;
    private uint m_hits = 0, m_misses = 0;
    private uint m_maxItems = 128;
    private static Func<IntPtr, bool, T> m_constructor = null;

    /// <summary>
    /// Builds a delegate that calls T's public (IntPtr, bool) constructor directly, so a pool miss
    /// costs no reflection.
    /// </summary>
    static ObjectPool()
    {
      Type objectType = typeof(T);

      // Construct a new object using the (IntPtr, bool) constructor
      Type[] constructorParams = new Type[] { typeof(IntPtr), typeof(bool) };
      ConstructorInfo info = objectType.GetConstructor(constructorParams);
      DynamicMethod dynamicMethod = new DynamicMethod("CreateInstance", objectType, constructorParams);
      var ilGen = dynamicMethod.GetILGenerator();
      ilGen.Emit(OpCodes.Ldarg_0);
      ilGen.Emit(OpCodes.Ldarg_1);
      ilGen.Emit(OpCodes.Newobj, info);
      ilGen.Emit(OpCodes.Ret);
      m_constructor = (Func<IntPtr, bool, T>)dynamicMethod.CreateDelegate(typeof(Func<IntPtr, bool, T>));
    }

    ObjectPool()
    {
      m_bag = new ConcurrentBag<T>();
    }

    ~ObjectPool()
    {
    }

    /// <summary>
    /// Swaps in a fresh bag instead of draining the old one. Items left in the old bag go to the
    /// garbage collector.
    /// </summary>
    public void Clear()
    {
      ConcurrentBag<T> newbag = new ConcurrentBag<T>();
      m_bag = newbag;
    }

    public uint MaxPoolSize
    {
      get { return m_maxItems; }
      // Lowering the limit drops the surplus at once, and raising it adds nothing. Example: with
      // 128 pooled and the limit set to 100, 28 items are taken and discarded.
      set
      {
        m_maxItems = value;

        while (m_bag.Count > m_maxItems)
        {
          T temp;
          m_bag.TryTake(out temp);
        }
      }
    }

    /// <summary>
    /// Fills the pool up to count rather than adding count items. With 10 pooled, PreAllocate(16)
    /// adds 6. New items hold a zero pointer and own nothing.
    /// </summary>
    public void PreAllocate(int count)
    {
      while (m_bag.Count < count)
      {
        T value = m_constructor(IntPtr.Zero, false);
        m_bag.Add(value);
      }
    }

    public void ClearStats()
    {
      m_hits = 0;
      m_misses = 0;
    }

    public void PrintStats()
    {
      Type t = typeof(T);
      Console.WriteLine("Pool stats for \"{2}\": Hits: {0}, Misses: {1}. In pool: {3}", m_hits, m_misses, t.ToString(), m_bag.Count);
    }

    /// <summary>
    /// Return a C# object to the pool. This will prevent pool from growing infinitely in size.
    /// </summary>
    /// <param name="obj">An ixdedor C# Wrapper object</param>
    public void ReturnToPool(T obj)
    {
      // When the pool is full, obj is not kept and is left to the garbage collector.
      if (m_bag.Count < m_maxItems)
        m_bag.Add(obj);
    }

    public T GetItem()
    {
      T item;
      // On a miss, a fresh item with a zero pointer is built. Callers must call
      // ReconfigurePooledObject before using any item.
      if (!m_bag.TryTake(out item))
      {
        item = m_constructor(IntPtr.Zero, false);
        m_misses++;
      }
      else
      {
        m_hits++;

      }
      return item;
    }

    public uint Hits
    {
      get { return m_hits; }
    }
    public uint Misses
    {
      get { return m_misses; }
    }

    public static ObjectPool<T> Instance
    {
      get { return instance; }
    }
  }
}
