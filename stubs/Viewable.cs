// A stand-in written for this project, not the JetBrains libraries: the views that the models
// expose their signals, properties and maps through.
using System;
using System.Collections.Generic;
using JetBrains.Lifetimes;

namespace JetBrains.Collections.Viewable
{
  public interface ISource<out T>
  {
    /// <summary>Calls the handler with every value from now on, while the lifetime lasts.</summary>
    void Advise(Lifetime lifetime, Action<T> handler);
  }

  /// <summary>A value that can be read, set and advised; advising sees the current value first.</summary>
  public interface IViewableProperty<T> : ISource<T>
  {
    T Value { get; set; }
  }

  public interface IViewableMap<TKey, TValue> : IDictionary<TKey, TValue> { }
}
