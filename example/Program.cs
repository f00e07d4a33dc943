/*
 * Builds a Serilog logger that writes through IikoSink, logs three events, then disposes it.
 */
using System;
using Plugin.Extension;
using Serilog;

using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
{
    logger.Information("Order {OrderId} opened", 42);
    logger.Warning("Table {Table} waits", 7);
    logger.Error(new InvalidOperationException("printer offline"), "Bill {BillId} not printed", 9);
}
