/*
 * Routes every Serilog level through IikoSink, logs information, debug and error events, then
 * flushes and closes the logger.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Debug("Order {OrderId} opened", 42);
Log.Error(new InvalidOperationException("Printer is offline"), "Receipt not printed");
Log.CloseAndFlush();
