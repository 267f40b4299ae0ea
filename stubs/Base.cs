// A stand-in written for this project, not the JetBrains libraries: bindable entities, the root
// model's base and WithId.
using System;
using System.Collections.Generic;
using JetBrains.Lifetimes;
using JetBrains.Rd.Util;

namespace JetBrains.Rd.Base
{
  /// <summary>An entity with an id and named children. Identify gives it and its children their ids;
  /// Bind attaches it to a protocol for as long as a lifetime lasts.</summary>
  public abstract class RdBindableBase : IPrintable
  {
    protected readonly List<KeyValuePair<string, object>> BindableChildren = new List<KeyValuePair<string, object>>();

    public RdId RdId { get; internal set; }

    protected IProtocol BoundProtocol { get; private set; }

    public bool IsBound => BoundProtocol != null;

    public virtual void Identify(IIdentities identities, RdId id)
    {
      RdId = id;
      foreach (var child in BindableChildren)
        if (child.Value is RdBindableBase bindable) bindable.Identify(identities, id.Mix(child.Key));
    }

    public void Bind(Lifetime lifetime, IProtocol protocol)
    {
      if (RdId.IsNil) throw new InvalidOperationException(GetType().Name + " is bound before it has an id");
      BoundProtocol = protocol;
      lifetime.OnTermination(() => BoundProtocol = null);
      Init(lifetime);
      foreach (var child in BindableChildren)
        if (child.Value is RdBindableBase bindable) bindable.Bind(lifetime, protocol);
    }

    /// <summary>What an entity does when it is bound, before its children are.</summary>
    protected virtual void Init(Lifetime lifetime) { }

    public virtual void Print(PrettyPrinter printer)
    {
      var name = GetType().Name;
      var tick = name.IndexOf('`');
      printer.Print((tick < 0 ? name : name.Substring(0, tick)) + " (" + RdId + ")");
    }

    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }

  /// <summary>The root of a model: registers its types on the protocol and binds itself.</summary>
  public abstract class RdExtBase : RdBindableBase
  {
    protected abstract long SerializationHash { get; }

    protected abstract Action<ISerializers> Register { get; }

    public void BindTopLevel(Lifetime lifetime, IProtocol protocol, string name)
    {
      Register(protocol.Serializers);
      Bind(lifetime, protocol);
    }
  }

  public static class RdReactiveEx
  {
    public static T WithId<T>(this T entity, RdId id) where T : RdBindableBase
    {
      entity.RdId = id;
      return entity;
    }
  }
}
