/*
 * Sends information, debug and error events, one with an exception, through a verbose Serilog
 * logger whose only sink is IikoSink.
 */
#:project ../src
using System;
using Plugin.Extension;
using Serilog;

using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Debug("Loaded {Count} settings", 3);
logger.Error("Order {OrderId} was not sent", 42);
logger.Error(new TimeoutException("no answer"), "Order {OrderId} was not sent", 43);
