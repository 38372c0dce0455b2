/*
 * Logs a startup line, a warning and two errors through a Debug-level Serilog logger writing to
 * the iiko sink.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();

// The :l format renders these string values without quotes.
logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Printer is not answering");
logger.Error(new InvalidOperationException("Order is closed"), "Could not add the dish");
logger.Error("Could not print the bill");
