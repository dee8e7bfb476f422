/*
 * Sends sample entries at four levels through a Serilog logger whose only sink writes to the host
 * log.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
// The :l specifier renders these string values without quotes.
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Release type {Type:l}", Consts.ReleaseType);
log.Warning("Licence module {Module} is slow to answer", Consts.PluginLicenseModuleId);
log.Error("Order {Number} was not sent", 42);
log.Error(new InvalidOperationException("the host refused it"), "Order {Number} failed:", 43);
