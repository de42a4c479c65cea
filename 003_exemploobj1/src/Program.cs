using System;

namespace exemploobj1
{
    class Program
    {
        static void Main(string[] args)
        {
            // Criando um objeto a partir da classe Pessoa
            Pessoa p1 = new Pessoa();

            // Criando um outro objeto a partir da classe Pessoa:
            Pessoa p2 = new Pessoa();

            // Each Pessoa constructor already read a CPF from the console, so these lines print
            // what the user typed for p1 and p2 at construction, in that order, before any name is
            // set.
            p1.Mostra_CPF();
            p2.Mostra_CPF();

            // Atribuindo valores às propriedades nome e idade do objeto p1:
            p1.Nome = "Carlos Mendes";
            Console.Write("Digite a idade de " + p1.Nome + ": ");
            // int.Parse throws FormatException on non-numeric or empty input and OverflowException
            // beyond the int range; nothing here catches either.
            p1.Idade = int.Parse(Console.ReadLine());

            // Mostrando o conteúdo da variável (às propriedades) que criamos no p1, utilizando Console.WriteLine
            Console.WriteLine(p1.Nome + " - " + p1.Idade);

            // Executando os métodos Andar e Parar:
            p1.Andar();
            p1.Parar();

            // Atribuindo um valor à Propriedade CPF, através do Método Define_CPF e mostrando o valor:
            p1.Define_CPF();
            // Define_CPF prompts again and replaces the CPF read by the constructor.
            p1.Mostra_CPF();

            // Atribuindo um valor à Propriedade CPF, através do Método Atribui_CPF e mostrando o valor:
            string c1;
            Console.Write("Informe o CPF: ");
            c1 = Console.ReadLine();
            // The value is stored as typed, with no format check; an empty line gives an empty
            // CPF.
            p1.Atribui_CPF(c1);
            p1.Mostra_CPF();

            // Pausa para visualização dos resultados:
            Console.ReadKey();
        }

        // Criando a classe Pessoa:
        public class Pessoa
        {

            public string Nome { get; set; }
            public int Idade { get; set; }
            /// <summary>
            /// Private, so code outside Pessoa can only change it through Define_CPF or Atribui_CPF
            /// and read it through Mostra_CPF.
            /// </summary>
            private string CPF { get; set; }

            // Construtor da classe:
            public Pessoa()
            {
                Nome = "Novo Nome";
                // The constructor blocks on console input, so every new Pessoa waits for a line
                // from the user.
                Define_CPF();
            }

            // Criação dos métodos da classe:

            public void Andar()
            {
                Console.WriteLine("A pessoa começou a andar");
            }

            public void Parar()
            {
                Console.WriteLine("A pessoa parou.");
            }

            // Exibe o número do CPF:
            public void Mostra_CPF()
            {
                Console.WriteLine(CPF);

            }

            // Atribui um valor (número do CPF) à variável CPF:
            public void Define_CPF()
            {
                Console.WriteLine("Digite o CPF: ");
                CPF = Console.ReadLine();
            }

            public void Atribui_CPF(string Qual_CPF)
            {
                CPF = Qual_CPF;
            }
        }
    }
}
