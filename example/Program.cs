/*
 * Builds a Serilog logger at Verbose minimum level that writes to IikoSink, then logs events from
 * Debug through Fatal, two with exceptions.
 */
using System;
using Plugin.Extension;
using Serilog;

// Verbose lets the Debug event below reach the sink.
var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
logger.Information("Order {OrderId} opened", 42);
logger.Debug("Menu loaded");
logger.Warning("Printer is slow");
logger.Error("Payment declined");
logger.Error(new InvalidOperationException("card reader offline"), "Payment failed");
logger.Fatal(new TimeoutException("server gone"), "Shift cannot close");
