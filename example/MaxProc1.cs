#:project ../src/StoredProcedures.csproj
// Does SQL Server's part of EXEC MaxProc1: calls the stored procedure in-process.
StoredProcedures.MaxProc1();
System.Console.WriteLine("EXEC MaxProc1 completed.");
