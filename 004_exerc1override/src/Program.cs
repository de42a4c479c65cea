/*
 * Runs a console menu loop over one special account with a 1000 limit, sending each choice to
 * deposit, withdrawal or balance display until option 4 is entered.
 */
using System;

namespace exerc1_override
{
    class Program
    {
        static void Main(string[] args)
        {
            Conta_Especial conta_Especial = new Conta_Especial();
            conta_Especial.nro_conta = "15458-9";
            conta_Especial.saldo = 0;
            conta_Especial.limite = 1000;

            char op;
            do
            {
                Console.Clear();
                Console.Write("\t\t\t");
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.BackgroundColor = ConsoleColor.Blue;
                Console.WriteLine("Banco do Rafael");
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("\t\t1 - Depósito\n\t\t2 - Saque\n\t\t3 - Saldo\n\t\t4 - Sair");
                Console.Write("\n\tEscolha uma opção: ");
                // TryParse succeeds only for exactly one character. On empty or longer input op
                // becomes '\0', which falls to the default case and keeps the loop running.
                char.TryParse(Console.ReadLine(), out op);
                switch (op)
                {
                    case '1':
                        conta_Especial.deposito();
                        break;

                    case '2':
                        // This calls the overridden withdrawal, so the balance may use the 1000
                        // limit.
                        conta_Especial.saque();
                        break;

                    case '3':
                        conta_Especial.versaldo();
                        break;

                    case '4':
                        break;

                    default:
                        Console.WriteLine("Opção Inváliad");
                        break;
                }
                // The pause also runs after option 4, so exiting needs one more key press.
                Console.WriteLine("Tecle algo para continuar. . .");
                Console.ReadKey();
            } while (op != '4');
        }
    }
}
