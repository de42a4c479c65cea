/*
 * Tests Conta's withdrawal and deposit in-process by pointing the console's input and output at
 * strings, running one operation and returning what it printed.
 */
using System;
using System.Globalization;
using System.IO;
using exerc1_override;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Conta reads and writes only lines, so it runs in-process with the console redirected.
    /// </summary>
    public class ContaTests
    {
        static string Type(Action operation, string typed)
        {
            // pt-BR makes typed amounts such as "100,01" parse with a comma as the decimal
            // separator.
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            var output = new StringWriter();
            Console.SetIn(new StringReader(typed));
            Console.SetOut(output);
            operation();
            return output.ToString();
        }

        [Fact]
        public void Saque_pode_zerar_o_saldo_mas_nao_deixa_negativo()
        {
            var conta = new Conta { saldo = 100 };
            // One cent over a balance of 100 is refused and leaves the balance unchanged, while
            // exactly 100 succeeds and leaves 0.
            Assert.Contains("Não é possível sacar este valor.", Type(conta.saque, "100,01\n"));
            Assert.Equal(100, conta.saldo);
            Assert.Contains("Valor sacado!", Type(conta.saque, "100\n"));
            Assert.Equal(0, conta.saldo);
        }

        [Fact]
        public void Deposito_nao_numerico_lanca_FormatException()
        {
            var conta = new Conta();
            Assert.Throws<FormatException>(() => Type(conta.deposito, "abc\n"));
        }
    }
}
