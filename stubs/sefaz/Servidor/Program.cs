// Stand-in for the tax authorities' web services, as a program: starts Stubs.Sefaz.ServidorSefaz at the address given
// (default http://localhost:8089/sefaz/, the setting SettingUrlSefaz) and answers until it is stopped (Ctrl+C).
//   dotnet build stubs/sefaz/Servidor/Servidor.csproj && mono bin/Debug/ServidorSefaz.exe [address]
namespace Stubs.Sefaz
{
    using System;

    static class Program
    {
        static int Main(string[] args)
        {
            string endereco = args.Length > 0 ? args[0] : ServidorSefaz.EnderecoPadrao;
            if (ServidorSefaz.Inicia(endereco) == null)
            {
                Console.Error.WriteLine("ServidorSefaz: the address " + endereco + " is in use");
                return 1;
            }
            Console.WriteLine("ServidorSefaz: answering at " + endereco + " (Ctrl+C stops it)");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
