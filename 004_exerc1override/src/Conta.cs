/*
 * Holds an account number and balance, and reads deposit and withdrawal amounts from the console
 * with double.Parse, printing a confirmation after each.
 */
using System;

namespace exerc1_override
{
    public class Conta
    {
        public String nro_conta {  get; set; }
        public double saldo { get; set; }

        public void deposito()
        {
            Console.Write("Qual valor a ser depositado? R$ ");
            saldo += double.Parse(Console.ReadLine());
            Console.WriteLine("Valor depositado!");
        }

        /// <summary>
        /// Virtual so a subclass can change the withdrawal rule. Here a withdrawal is refused if it
        /// would leave the balance below zero: balance 50 minus 80 gives -30, so it is refused.
        /// </summary>
        public virtual void saque()
        {
            Console.Write("Qual valor a sacar? R$ ");
            double valor = double.Parse(Console.ReadLine());
            if ((saldo - valor) < 0)
                Console.WriteLine("Não é possível sacar este valor.");
            else
            {
                saldo -= valor;
                Console.WriteLine("Valor sacado!");
            }
        }

        public void versaldo()
        {
            // The format {1:0.00} prints the balance with two decimals, so 12.5 shows as 12.50.
            Console.WriteLine("Conta {0}\nValor do saldo: R$ {1:0.00}", nro_conta, saldo);

        }
    }
}
