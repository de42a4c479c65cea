/*
 * Runs each built program as a child process under script, types a fixed sequence of lines and
 * keys into it and checks substrings of what it printed. Run starts reading output asynchronously
 * before writing input, so neither side blocks on a full pipe. It fails the test if the program is
 * still running after a minute.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each program is run as its users run it: in a terminal (script gives it one, so
    /// Console.ReadKey works) under the pt-BR culture, with the lines and keys typed in order.
    /// </summary>
    public class ProgramTests
    {
        static string Run(string program, string typed)
        {
            // script -qec runs the dotnet command quietly inside a pseudo-terminal and discards
            // the typescript to /dev/null.
            var start = new ProcessStartInfo("script", new[] { "-qec", "dotnet " + program + ".dll", "/dev/null" })
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // LANG makes the programs use pt-BR number formatting, with comma decimals such as 2,5
            // and 15,00.
            start.Environment["LANG"] = "pt_BR.UTF-8";
            using var process = Process.Start(start);
            var output = process.StandardOutput.ReadToEndAsync();
            process.StandardInput.Write(typed);
            process.StandardInput.Flush();
            // Killing the whole process tree stops a program that is stuck waiting for more input
            // than was typed.
            bool ended = process.WaitForExit(60000);
            if (!ended)
                process.Kill(true);
            Assert.True(ended, program + " did not end:\n" + output.Result);
            // The terminal ends lines with CRLF, so normalizing them lets the expectations use
            // plain \n.
            return output.Result.Replace("\r\n", "\n");
        }

        [Fact]
        public void Exemplo1_mostra_o_numero_digitado()
        {
            string output = Run("Exemplo1", "42\nk");
            Assert.Contains("O número é 1 entendeu?", output);
            Assert.Contains("O número é 42 entendeu?", output);
            Assert.Contains("Hello World", output);
        }

        [Fact]
        public void Abstracao_mostra_a_comissao_de_cada_funcionario()
        {
            string output = Run("abstracaoexemplo22", "");
            Assert.Contains("Matricula: 123456-7\nNome: Paulo Ramos\n15,00\n", output);
            Assert.Contains("Matricula: 45678-9\nNome: Rita Campos\n20,00\n", output);
            Assert.Contains("Matricula: 98765-4\nNome: Ana Souza\n10,00\n", output);
        }

        [Fact]
        public void Pessoa_mostra_os_cpfs_na_ordem_em_que_foram_dados()
        {
            string output = Run("exemploobj1", "111\n222\n35\n333\n444\nk");
            Assert.Contains("111\n222\nDigite a idade de Carlos Mendes: ", output);
            Assert.Contains("Carlos Mendes - 35\nA pessoa começou a andar\nA pessoa parou.\n", output);
            Assert.Contains("333\nInforme o CPF: ", output);
            // The terminal echoes typed input, so 444 and the final k appear in the output.
            Assert.EndsWith("444\n444\nk", output);
        }

        [Fact]
        public void Banco_deposita_saca_ate_o_limite_e_mostra_o_saldo()
        {
            // 1150,51 is refused but 1150,50 goes through, leaving 150,50 − 1150,50 = −1000,00.
            string output = Run("exerc1override", "1\n150,50\nk3\nk2\n1150,51\nk2\n1150,50\nk3\nk4\nk");
            Assert.Contains("Valor depositado!", output);
            Assert.Contains("Conta 15458-9\nValor do saldo: R$ 150,50\n", output);
            Assert.Contains("Não é possível sacar este valor.", output);
            Assert.Contains("Valor sacado!", output);
            Assert.Contains("Valor do saldo: R$ -1000,00\n", output);
        }

        [Fact]
        public void Banco_recusa_opcao_invalida_e_segue_no_menu()
        {
            string output = Run("exerc1override", "9\nk\nk4\nk");
            // Splitting on a text gives one more piece than its number of occurrences, hence the
            // minus one.
            Assert.Equal(2, output.Split("Opção Inváliad").Length - 1);
            Assert.Equal(3, output.Split("Escolha uma opção").Length - 1);
        }

        [Fact]
        public void Formas_calculam_area_e_perimetro()
        {
            // Legs 3 and 4 give area 6 and perimeter 3 + 4 + 5 = 12. Sides 2,5 and 4 give area 10
            // and perimeter 2 × (2,5 + 4) = 13. Radius 1 gives π and 2π.
            string output = Run("exercabstracao22", "3\n4\n2,5\n4\n1\n");
            Assert.Contains("A área do triângulo retângulo é 6\n", output);
            Assert.Contains("O perímetro do triângulo retângulo é 12\n", output);
            Assert.Contains("A área do retângulo é 10\n", output);
            Assert.Contains("O perímetro do retângulo é 13\n", output);
            Assert.Contains("A área do círculo é 3,14159", output);
            Assert.Contains("O perímetro do círculo é 6,28318", output);
        }

        [Fact]
        public void Encapsulamento_calcula_retangulo_e_triangulo()
        {
            // A 2 by 3 rectangle gives area 6 and perimeter 10. Legs 3 and 4 give hypotenuse 5,
            // area 6 and perimeter 12.
            string output = Run("exercEncapsulamento", "2\n3\n3\n4\nk");
            Assert.Contains("A área é 6\n", output);
            Assert.Contains("O perímetro é 10\n", output);
            Assert.Contains("A hipotenusa é 5\n", output);
            Assert.Contains("A área do triângulo é 6\n", output);
            Assert.Contains("O Perímetro do Triângulo é 12\n", output);
        }
    }
}
