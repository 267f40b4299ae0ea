// A stand-in written for this project, not the JetBrains libraries: Unit, the UsedImplicitly
// annotation, CollectionEx.ContentHashCode and lifetimes, as src/ and its callers use them.
using System;
using System.Collections.Generic;

namespace JetBrains.Core
{
  /// <summary>The one value of a call or signal that carries nothing.</summary>
  public readonly struct Unit : IEquatable<Unit>
  {
    public static readonly Unit Instance = default;
    public bool Equals(Unit other) => true;
    public override bool Equals(object obj) => obj is Unit;
    public override int GetHashCode() => 0;
  }
}

namespace JetBrains.Annotations
{
  [AttributeUsage(AttributeTargets.All)]
  public sealed class UsedImplicitlyAttribute : Attribute { }
}

namespace JetBrains.Collections
{
  public static class CollectionEx
  {
    /// <summary>Hash of the elements in order; 0 for a null collection.</summary>
    public static int ContentHashCode<T>(this IEnumerable<T> collection, IEqualityComparer<T> comparer = null)
    {
      if (collection == null) return 0;
      comparer ??= EqualityComparer<T>.Default;
      unchecked
      {
        var hash = 0;
        foreach (var item in collection) hash = hash * 31 + (item == null ? 0 : comparer.GetHashCode(item));
        return hash;
      }
    }
  }
}

namespace JetBrains.Lifetimes
{
  /// <summary>How long a subscription or a binding lasts; it ends when its definition is terminated.</summary>
  public sealed class Lifetime
  {
    private readonly List<Action> _onTermination = new List<Action>();

    internal Lifetime() { }

    /// <summary>A lifetime that never ends.</summary>
    public static readonly Lifetime Eternal = new Lifetime();

    public bool IsAlive { get; private set; } = true;

    /// <summary>Runs the action when this lifetime ends, or at once if it has ended already.</summary>
    public void OnTermination(Action action)
    {
      if (this == Eternal) return;
      if (IsAlive) _onTermination.Add(action);
      else action();
    }

    /// <summary>A lifetime that ends with this one, or earlier by its own definition.</summary>
    public LifetimeDefinition CreateNested()
    {
      var nested = new LifetimeDefinition();
      OnTermination(nested.Terminate);
      return nested;
    }

    internal void Terminate()
    {
      if (!IsAlive) return;
      IsAlive = false;
      for (var i = _onTermination.Count - 1; i >= 0; i--) _onTermination[i]();
      _onTermination.Clear();
    }
  }

  /// <summary>Owns a lifetime and ends it.</summary>
  public sealed class LifetimeDefinition : IDisposable
  {
    public Lifetime Lifetime { get; } = new Lifetime();
    public void Terminate() => Lifetime.Terminate();
    public void Dispose() => Terminate();
  }
}
