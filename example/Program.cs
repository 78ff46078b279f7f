// Writes one message at each of the five log levels, lowest first.
var logWriter = new Logger.LogWriter();
logWriter.Debug("entered Main");
logWriter.Info("module \"example\" started");
logWriter.Warn("disk almost full");
logWriter.Error("could not open file");
logWriter.Fatal("shutting down");
