public static class Screens { public static void Run(GameController c, string job, string[] a) { } }
