/*
 * Reads a rectangle's height and width and a right triangle's two legs from the console, then
 * prints each shape's area and perimeter and the triangle's hypotenuse. Main drives every call in
 * a fixed order. Each shape keeps its inputs in private properties that only its own read methods
 * set, so those reads must run before any calculation.
 */
using System;

namespace exerc_Encapsulamento
{
    class Program
    {
        
        static void Main(string[] args)
        {
            Retangulo retangulo = new Retangulo();
            Triangulo_Retangulo triangulo_Retangulo = new Triangulo_Retangulo();

            retangulo.Atribuir_Altura();
            retangulo.Atribuir_Largura();
            Console.WriteLine("A área é {0}", retangulo.Area());
            Console.WriteLine("O perímetro é {0}", retangulo.Perimetro());

            triangulo_Retangulo.Ler_Base();
            triangulo_Retangulo.Ler_Alturae();
            // Must run before the next three lines, since they read the stored hypotenuse;
            // skipped, it stays 0 and the perimeter is just the two legs.
            triangulo_Retangulo.Hipotenusa();
            triangulo_Retangulo.Mostra_hipotenusa();
            Console.WriteLine("A área do triângulo é {0}", triangulo_Retangulo.Area_Triangulo());
            Console.WriteLine("O Perímetro do Triângulo é {0}", triangulo_Retangulo.Perimetro_Triangulo());

            Console.WriteLine("Pressione algo para terminar...");
            Console.ReadKey();
        }

        public class Retangulo
        {
            private double altura { set; get; }
            private double largura { set; get; }
            public void Atribuir_Altura()
            {
                Console.Write("Informe o valor da altura: ");
                // double.Parse uses the current culture's decimal separator and throws on text
                // that is not a number.
                altura = double.Parse(Console.ReadLine());
            }
            public void Atribuir_Largura()
            {
                Console.Write("Informe o valor da largura: ");
                largura = double.Parse(Console.ReadLine());
            }
            public double Area()
            {
                return altura * largura;
            }

            public double Perimetro()
            {
                // With height 3 and width 4 the area is 12 and the perimeter 6 + 8 = 14.
                return (altura * 2) + (largura * 2);
            }
        }

        public class Triangulo_Retangulo
        {
            private double cateto_base { get; set; }
            private double cateto_altura { get; set; }
            private double hipotenusa { get; set; }

            public void Ler_Base() {
                Console.Write("Informe o valor do cateto base: ");
                cateto_base = double.Parse(Console.ReadLine());
            }
            public void Ler_Alturae()
            { 
                Console.Write("Informe o valor do cateto altura: ");
                cateto_altura = double.Parse(Console.ReadLine());
            }
            public void Hipotenusa() {
                // Pythagoras: legs 3 and 4 give sqrt(9 + 16) = 5. The result is stored, not
                // returned.
                hipotenusa = Math.Sqrt(Math.Pow(cateto_base, 2) + Math.Pow(cateto_altura, 2));
            }
            public void Mostra_hipotenusa()
            {
                Console.WriteLine("A hipotenusa é {0}", hipotenusa);
            }
            public double Area_Triangulo(){
                // Half the rectangle formed by the two legs, so legs 3 and 4 give 6.
                return (cateto_base * cateto_altura) /2;
            }
            public double Perimetro_Triangulo()
            {
                return cateto_base + cateto_altura + hipotenusa;
            }
        }

    }

   
}
