/*
 * Adds a credit limit and overrides the withdrawal so the balance may drop below zero, down to
 * minus the limit.
 */
using System;

namespace exerc1_override
{
    public class Conta_Especial : Conta
    {
        public double limite { get; set; }


        public override void saque()
        {
            Console.Write("Qual valor a sacar? R$ ");
            double valor = double.Parse(Console.ReadLine());
            // With limit 1000 and balance 0, withdrawing 1000 passes and 1001 fails.
            if ((saldo + limite - valor) < 0)
                Console.WriteLine("Não é possível sacar este valor.");
            else
            {
                saldo -= valor;
                Console.WriteLine("Valor sacado!");
            }
        }


    }
}
