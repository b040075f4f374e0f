# Stand-in for two outside HTTP services of the TCH app that can't be had here:
#  - the geocoding service (geolocalizacion_url): GET /geocode/json?address=...&components=country:XX
#    answers in its JSON form (status, results[].geometry.location.lat/lng) by looking the address's
#    postal code (or town) and country up in a data file of places;
#  - the file API (url_api_ficheros): PUT /api/Documentos with {FICHERO (base64), RUTA, FIC_GUARDADO_SN}
#    stores the file under a folder of its own and answers {"Ok", "Mensaje", "Objeto": {"RUTA"}}.
# Usage: python3 servicios_http.py <port> <places file> <files folder> [stdin]   (listens on 127.0.0.1;
#        with "stdin" it stops when its standard input closes, e.g. when the tests that started it end)
# Places file: [{"cod_postal": "28001", "poblacion": "Madrid", "pais": "ES", "lat": 40.42, "lng": -3.68}, ...]
import base64, json, os, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

puerto, lugares, carpeta = int(sys.argv[1]), sys.argv[2], sys.argv[3]


def buscar(direccion, pais):
    with open(lugares, encoding="utf-8") as f:
        for lugar in json.load(f):
            if pais and lugar["pais"].upper() != pais.upper():
                continue
            if lugar["cod_postal"] in direccion or lugar["poblacion"].lower() in direccion.lower():
                return lugar
    return None


class Manejador(BaseHTTPRequestHandler):
    def responder(self, codigo, objeto):
        cuerpo = json.dumps(objeto).encode("utf-8")
        self.send_response(codigo)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)

    def do_GET(self):
        url = urlsplit(self.path)
        if not url.path.endswith("/geocode/json"):
            return self.responder(404, {"status": "NOT_FOUND"})
        consulta = parse_qs(url.query)
        direccion = consulta.get("address", [""])[0]
        pais = consulta.get("components", [""])[0].replace("country:", "")
        if not direccion:
            return self.responder(200, {"status": "INVALID_REQUEST", "results": [], "error_message": "Falta la dirección"})
        lugar = buscar(direccion, pais)
        if lugar is None:
            return self.responder(200, {"status": "ZERO_RESULTS", "results": []})
        self.responder(200, {"status": "OK", "results": [{"formatted_address": direccion,
                                                           "geometry": {"location": {"lat": lugar["lat"], "lng": lugar["lng"]}}}]})

    def do_PUT(self):
        if not urlsplit(self.path).path.endswith("/Documentos"):
            return self.responder(404, {"Ok": False, "Mensaje": "No existe " + self.path})
        peticion = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        ruta, fichero = peticion.get("RUTA"), peticion.get("FICHERO")
        if not ruta or fichero is None:
            return self.responder(200, {"Ok": False, "Mensaje": "Se deben indicar RUTA y FICHERO"})
        destino = os.path.normpath(os.path.join(carpeta, ruta.replace("\\", "/").lstrip("/").replace(":", "")))
        if not destino.startswith(os.path.normpath(carpeta) + os.sep):
            return self.responder(200, {"Ok": False, "Mensaje": "Ruta no válida: " + ruta})
        os.makedirs(os.path.dirname(destino), exist_ok=True)
        with open(destino, "wb") as f:
            f.write(base64.b64decode(fichero))
        self.responder(200, {"Ok": True, "Mensaje": None, "Objeto": {"RUTA": ruta}})


servidor = ThreadingHTTPServer(("127.0.0.1", puerto), Manejador)
if sys.argv[4:] == ["stdin"]:
    threading.Thread(target=lambda: (sys.stdin.read(), servidor.shutdown()), daemon=True).start()
servidor.serve_forever()
