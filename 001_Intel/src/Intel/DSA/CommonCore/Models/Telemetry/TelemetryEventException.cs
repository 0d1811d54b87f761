namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;
  using System.Xml.Serialization;
  using Intel.DSA.CommonCore.Enums;

  /// <summary>
  /// TelemetryEventException.
  /// </summary>
  [XmlRoot(ElementName = "DSAExceptionEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventException : TelemetryEventBase
  {
    /// <summary>
    /// Gets or sets Module.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Module { get; set; }

    /// <summary>
    /// Gets or sets ClassName.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string ClassName { get; set; }

    /// <summary>
    /// Gets or sets MethodName.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string MethodName { get; set; }

    /// <summary>
    /// Gets or sets ExceptionType.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string ExceptionType { get; set; }

    /// <summary>
    /// Gets or sets Message.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Message { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventException"/> class.
    /// Default ctor.
    /// </summary>
    public TelemetryEventException()
    {
      EventId = TelemetryEventIds.Exception;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventException"/> class.
    /// Message ctor.
    /// </summary>
    /// <param name="eventType">           the type of event to log, info/error.</param>
    /// <param name="module">              module name.</param>
    /// <param name="className">           class name.</param>
    /// <param name="fromIntegrationBridge">indicates from integration bridge or not.</param>
    /// <param name="methodName">          method details.</param>
    /// <param name="ex">                  exception object to serialize.</param>
    /// <param name="version">             version of desired conversation.</param>
    public TelemetryEventException(TelemetryEventTypes eventType, string module, string className, bool fromIntegrationBridge, string methodName, Exception ex, string version)
      : base(version)
    {
      // This constructor does not chain to the default one, so it sets EventId itself.
      EventId = TelemetryEventIds.Exception;

      Module = module;
      ClassName = className;
      MethodName = methodName;
      ExceptionType = ex?.GetType().Name;
      Message = ex?.Message;

      var source = string.Empty;


      if (fromIntegrationBridge)
      {
        source = "FB:";
      }
      else
      {
        source = "SV:";
      }

      // Event types other than Info and Exception add no tag, leaving just "FB:" or "SV:".
      switch (eventType)
      {
        case TelemetryEventTypes.Info:
          source += "Inf:";
          break;
        case TelemetryEventTypes.Exception:
          source += "Err:";
          break;
      }

      // The prefix comes first, then the type name. For example, an Info event from the
      // integration bridge gives "FB:Inf:InvalidOperationException". If ex is null, the result is
      // only the prefix, such as "SV:Err:".
      ExceptionType = source + ExceptionType;

      // Messages over 100 characters are cut to their first 97 plus "...", so the stored text is
      // always 100 characters at most. For example, a 150-character message becomes 97 + 3 = 100.
      // A null message is left as is.
      if (Message != null && Message.Length > 100)
      {
        Message = Message.Substring(0, 97) + "...";
      }
    }
  }
}
