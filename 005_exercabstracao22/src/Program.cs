/*
 * Reads the dimensions of a right triangle, a rectangle and a circle from the console, then prints
 * each shape's area and perimeter. Each constructor prompts for and parses its own input, so all
 * reading happens while the objects are built, before any result is shown. The shapes share an
 * abstract base that declares area and perimeter, and each shape overrides both.
 */
using System;

namespace exerc_abstracao22
{
    class Program
    {
    public abstract class FormaGeométrica
    {
        public abstract double area();
        public abstract double perimetro();
    }
    public class TrianguloRetangulo : FormaGeométrica
    {
        private double Base { get; set; }
        private double Altura { get; set; }

        public TrianguloRetangulo()
        {
            Console.WriteLine("Triângulo Retângulo");
            Console.Write("Digite o valor da base: ");
            // Input is parsed with the current culture; text that is not a number throws
            // FormatException, and a null from ReadLine at end of input throws
            // ArgumentNullException.
            Base = double.Parse(Console.ReadLine());
            Console.Write("Digite o valor da altura: ");
            Altura = double.Parse(Console.ReadLine());
        }
        public override double area()
        {
            return (Base * Altura) / 2;
        }
        public override double perimetro()
        {
            // The two legs plus the hypotenuse: base 3 and height 4 give 3 + 4 + 5 = 12, with an
            // area of 6.
            return Base + Altura + CalculaHipotenusa();
        }
        private double CalculaHipotenusa()
        {
            // Pythagoras, treating Base and Altura as the two legs that meet at the right angle.
            return Math.Sqrt(Math.Pow(Base, 2) + Math.Pow(Altura, 2));
        }
    }
    public class Retangulo : FormaGeométrica
    {
        private double Base { get; set; }
        private double Altura { get; set; }

        public Retangulo()
        {
            Console.WriteLine("Retângulo");
            Console.Write("Digite o valor da base: ");
            Base = double.Parse(Console.ReadLine());
            Console.Write("Digite o valor da altura: ");
            Altura = double.Parse(Console.ReadLine());
        }
        public override double area()
        {
            return (Base * Altura);
        }
        public override double perimetro()
        {
            return (2 * Base + 2 * Altura);
        }
    }
    public class Circulo : FormaGeométrica
    {
        private double Raio { get; set; }
        public Circulo()
        {
            Console.WriteLine("Círculo");
            Console.Write("Informe o valor do Raio: ");
            Raio = double.Parse(Console.ReadLine());
        }
        public override double area()
        {
            // A radius of 1 gives an area of π ≈ 3.1416 and a perimeter of 2π ≈ 6.2832.
            return (Math.PI * Math.Pow(Raio, 2));
        }
        public override double perimetro()
        {
            return (2 * Math.PI * Raio);
        }
    }
        static void Main(string[] args)
        {
        // The order of construction fixes the order of the prompts: triangle, then rectangle, then
        // circle.
        TrianguloRetangulo trânguloretângulo = new TrianguloRetangulo();
        Retangulo retângulo = new Retangulo();
        Circulo círculo = new Circulo();

        Console.WriteLine("A área do triângulo retângulo é {0}", trânguloretângulo.area());
        Console.WriteLine("O perímetro do triângulo retângulo é {0}", trânguloretângulo.perimetro());
        Console.WriteLine("A área do retângulo é {0}", retângulo.area());
        Console.WriteLine("O perímetro do retângulo é {0}", retângulo.perimetro());
        Console.WriteLine("A área do círculo é {0}", círculo.area());
        Console.WriteLine("O perímetro do círculo é {0}", círculo.perimetro());
        }       
    }
}
