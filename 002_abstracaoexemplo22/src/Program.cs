/*
 * Builds three employees of different subclasses, sets their name and registration fields, then
 * prints each one's details followed by the base amount times that subclass's rate. The abstract
 * base holds both text properties and the print method, and each subclass only supplies a fixed
 * rate, so each call in Main dispatches to its object's own rate.
 */
using System;

namespace abstracao_exemplo_22
{
    class Program
    {
        static void Main(string[] args)
        {
            Gerente gerente1 = new Gerente();
            Vendedor vendedor1 = new Vendedor();
            Coordenador coordenador1 = new Coordenador();

            // Parsed with the current culture, so the comma is a decimal separator only where the
            // culture uses one; in that case the base is 100.
            double salario = double.Parse("100,00");
            gerente1.nome = "Paulo Ramos";
            gerente1.matricula = "123456-7";
            coordenador1.nome = "Rita Campos";
            coordenador1.matricula = "45678-9";
            vendedor1.nome = "Ana Souza";
            vendedor1.matricula = "98765-4";


            gerente1.Mostra_Funcionario();
            // With a comma-decimal culture this is 100 × 0.15, printed as 15.00.
            Console.WriteLine("{0:0.00}",salario*gerente1.Comissao());
            coordenador1.Mostra_Funcionario();
            Console.WriteLine("{0:0.00}",salario * coordenador1.Comissao());
            vendedor1.Mostra_Funcionario();
            Console.WriteLine("{0:0.00}",salario*vendedor1.Comissao());


        }

        public abstract class funcionario
        {
            
            public string nome { get; set; }
            public string matricula { get; set; }

            public void Mostra_Funcionario()
            {
                Console.WriteLine("Matricula: {0}\nNome: {1}", matricula, nome);
            }

            /// <summary>
            /// Each concrete subclass must override this; Main multiplies the result by the base
            /// amount.
            /// </summary>
            public abstract double Comissao();
        }

        public class Vendedor: funcionario
        {
            public override double Comissao()
            {
                return double.Parse("0,1");
            }
        }

        public class Gerente : funcionario
        {
            public override double Comissao()
            {
                return double.Parse("0,15");
            }
        }

        public class Coordenador : funcionario
        {
            public override double Comissao()
            {
                return double.Parse("0,20");
            }
        }
    }
}
