// Test helper: initializes the add-in with this process's command line and prints what it read.
using System;
using Obtarel.MidaRo.Managers;

public static class Program
{
    public static void Main()
    {
        ApplicationManager.Initialize();
        Console.Write($"{SessionManager.AuthorizationToken}|{SessionManager.AuthorizationTokenUrl}|{ApplicationManager.ApplicationInitialized}");
    }
}
