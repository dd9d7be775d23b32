/// A small library to debug: records, unions, lists, options, tuples, arrays, a map, a lazy value,
/// a function value, curried and tupled functions, a generic function, an operator and a member.
module Debuggee.Shapes

type Point = { X: int; Y: int }

type Shape =
    | Circle of centre: Point * radius: float
    | Rectangle of corner: Point * width: float * height: float
    | Empty

type Counter(start: int) =
    let mutable count = start
    member val Label = "counter" with get, set
    member _.Count = count
    member _.Add(n: int) = count <- count + n; count

let origin = { X = 0; Y = 0 }
let corner = { X = 3; Y = 4 }
let circle = Circle(corner, 2.5)
let rectangle = Rectangle(origin, 2.0, 3.0)
let shapes = [ circle; rectangle; Empty ]
let numbers = [| 1; 2; 3; 5; 8 |]
let maybe = Some 42
let nothing : int option = None
let pair = ("two", 2)
let names = Map.ofList [ "one", 1; "two", 2 ]
let later = lazy (6 * 7)
let twice = fun (x: int) -> x * 2
let counter = Counter(10)
let key = Some "two"
let addTo (n: int) = fun (x: int) -> x + n
let addThree = addTo 3
let counts = [ 1 .. 25 ]

exception NotFound of string
let notFound = NotFound "three"

/// A member with tupled arguments: an option, a tuple and a map.
type Table =
    static member Lookup(key: string option, entry: string * int, table: Map<string, int>) =
        match key with
        | Some k -> Map.tryFind k table
        | None -> Some (snd entry)

/// Curried: two arguments.
let area (shape: Shape) (scale: float) =
    let factor = scale * scale
    match shape with
    | Circle (_, r) -> System.Math.PI * r * r * factor
    | Rectangle (_, w, h) -> w * h * factor
    | Empty -> 0.0

/// Tupled: two arguments.
let distance (a: Point, b: Point) =
    let dx = float (a.X - b.X)
    let dy = float (a.Y - b.Y)
    sqrt (dx * dx + dy * dy)

/// Generic.
let firstOr (fallback: 'T) (items: 'T list) =
    match items with
    | x :: _ -> x
    | [] -> fallback

/// An operator.
let (+.) (a: Point) (b: Point) = { X = a.X + b.X; Y = a.Y + b.Y }

let move (p: Point) (dx: int) (dy: int) =
    let moved = p +. { X = dx; Y = dy }
    moved

let describe (name: string) (count: int) =
    let text = sprintf "%s x %d" name count
    text

/// A class argument with a settable property.
let rename (c: Counter) (label: string) =
    c.Label <- label
    c.Add 1
