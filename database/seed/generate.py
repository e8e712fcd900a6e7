# Regenerates database/seed/010_Domain.sql, 020_AmaliateSystem.sql and 040_Places.sql from the enums (src/ALSARIA/Enums)
# and the screens of the tree. Run from the repository root after adding screens: python3 database/seed/generate.py
import re, os, collections
os.chdir(os.path.join(os.path.dirname(os.path.abspath(__file__)), '../..'))
def q(s): return "N'" + s.replace("'", "''") + "'"
# ---------------- enums
enums = collections.OrderedDict()
ENUMS = 'src/ALSARIA/Enums'
for f in sorted((os.path.join(r, x) for r, _, fs in os.walk(ENUMS) for x in fs if x.endswith('.cs')), key=os.path.basename):
    s = open(f, encoding='utf-8-sig').read()
    for m in re.finditer(r'\benum\s+(\w+)\s*(?::\s*\w+\s*)?\{(.*?)\}', s, re.S):
        name, body = m.group(1), m.group(2)
        if name in enums: continue
        members, summary, val = [], None, -1
        for raw in re.split(r'\n', body):
            line = raw.strip()
            sm = re.search(r'<summary>(.*?)</summary>', line)
            if sm: summary = sm.group(1).strip()
            line = re.sub(r'//.*', '', line).strip()
            line = re.sub(r'\[[^\]]*\]', '', line)
            for part in line.split(','):
                part = part.strip()
                if not part: continue
                mm = re.match(r'^(\w+)\s*(?:=\s*(-?\d+))?$', part)
                if not mm: continue
                val = int(mm.group(2)) if mm.group(2) is not None else val + 1
                members.append((mm.group(1), val, summary)); summary = None
        enums[name] = members
ops = {n: v for n, v, _ in enums.get('OperationSystem', [])}
# enMahdoodiat (093 frmMoinView) holds the operations of the group تعریف_حسابهای_تفصیلی under a name of its own.
ops['enMahdoodiat'] = ops['تعریف_حسابهای_تفصیلی']
perm_enums = [e for e in ops if e in enums]
# ---------------- Domain: one row per member of the id enums (values >= 100), first id wins
# The list an enum's members belong to (their Dom_ID): the member of the list enums (Enums, EnumDomain, DomainCode,
# then any other) named as that enum, e.g. Enums.VaziatChek = 105 for the members of enum VaziatChek.
lists = {}
for le in ['Enums', 'EnumDomain', 'DomainCode'] + list(enums):
    for n, v, _ in enums.get(le, []):
        if n in enums and n != le and v >= 100: lists.setdefault(n, v)
# A list whose only id stands below 100 (Enums.SystemsType = 1, the systems list the support forms read) keeps it.
for n, v, _ in enums.get('Enums', []):
    if n in enums and v > 0: lists.setdefault(n, v)
# Lists whose ids stand below 100 too: the invoice kinds (NoeBargeh 28 sale invoice, 31 purchase invoice, ...) and the
# account group kinds (NoeGrooheHesab 57 profit and loss, 58 balance sheet) that header stages and moin accounts are of.
small_ids = {'NoeBargeh', 'NoeGrooheHesab'}
# The report kinds 2483-2491 (TaghviemOlAbou_Moshakhase ...) are the categories of the report list (117
# FrmReportGeneratorList), their one reader, which looks them up under the list ReportGroup (Enums.ReportGroup = 3145).
report_group = next(v for n, v, _ in enums['Enums'] if n == 'ReportGroup')
rows, seen = [], set()
for e, members in enums.items():
    if e == 'OperationSystem' or e in ops: continue
    for i, (n, v, s) in enumerate(members, 1):
        if (v < 100 and e not in small_ids) or v in seen: continue
        seen.add(v)
        rows.append(f"({v}, {report_group if e == 'ReportType' and 2483 <= v <= 2491 else lists.get(e, 'NULL')}, {i}, {q(s or n)}, {q(n)}, {i}, 1, {q(e)})")
with open('database/seed/010_Domain.sql', 'w') as o:
    o.write("-- Domain lists by numeric id: one row per member (id >= 100) of the enums in src/ALSARIA/Enums, Title/Name the\n"
            "-- member's name (or its doc summary), Description the enum's name, Dom_ID the list the enum stands for. Generated from the enums; first id wins.\n")
    for k in range(0, len(rows), 200):
        o.write("INSERT INTO Domain (ID, Dom_ID, Code, Title, Name, Priority, IsActive, Description) VALUES\n" + ",\n".join(rows[k:k+200]) + ";\nGO\n")
print('domain rows', len(rows))
# ---------------- AmaliateSystem: groups = OperationSystem members, operations = members of the enum each names
rows, seen = [], set()
for n, v in ops.items():
    if v in seen: continue
    seen.add(v); rows.append(f"({v}, {q(n)}, NULL, NULL)")
ops_rows = []
for e in perm_enums:
    for n, v, s in enums[e]:
        if v in seen: continue
        seen.add(v); ops_rows.append(v); rows.append(f"({v}, {q(s or n)}, {q(n)}, {ops[e]})")
# The operations the screens of the build look up by name: a file that reads a group's operations into a list
# (x = ...GetMahdoodiatView(OperationSystem.X | (OperationSystem)N | N, ...)) and finds one in it by name
# (x.FirstOrDefault(a => a.Name.Equals(E)) or a.Name == E) gets a row of that name under that group, E a literal,
# nameof(..Y), ..Y.ToString() (an enum member's name) or a const string of the tree; ids from 2000001 on.
import glob
proj = open('ALSARIA.csproj', encoding='utf-8').read()
left_out = {os.path.normpath(f) for pat in re.findall(r'<LeftOut Include="([^"]+)"', proj) for f in glob.glob(pat, recursive=True)}
compiled = {os.path.normpath(f) for pat in re.findall(r'<Compile Include="(src/[^"]+)"', proj) for f in glob.glob(pat, recursive=True)} - left_out
srcs = {}   # the program's sources (the three programs of their own aside), comments dropped
for root, _, fs in sorted(os.walk('src')):
    for f in sorted(fs):
        if f.endswith('.cs'): srcs[os.path.normpath(os.path.join(root, f))] = re.sub(r'//[^\n]*|/\*.*?\*/', '', open(os.path.join(root, f), encoding='utf-8-sig', errors='replace').read(), flags=re.S)
lit = r'@?"(?:[^"\\]|\\.)*"|nameof\s*\([\w.]+\)'
consts = {}
for s in srcs.values():
    for m in re.finditer(r'\bconst\s+string\s+(\w+)\s*=\s*(' + lit + ')', s): consts.setdefault(m.group(1), m.group(2))
def op_name(e, depth=0):
    if e.startswith('@"'): return e[2:-1].replace('""', '"')
    if e.startswith('"'): return re.sub(r'\\(.)', r'\1', e[1:-1])
    m = re.fullmatch(r'nameof\s*\(([\w.]+)\)|([\w.]+)\.ToString\(\)', e)
    if m: return (m.group(1) or m.group(2)).split('.')[-1]
    return op_name(consts[e.split('.')[-1]], depth + 1) if depth < 3 and e.split('.')[-1] in consts else None
alias = dict(re.findall(r'\b(\w+)\s*=\s*([A-Za-z_]\w*)\s*,', open(ENUMS + '/OperationSystem.cs', encoding='utf-8-sig').read()))
def op_group(a):
    a = re.sub(r'\s', '', a)
    m = re.fullmatch(r'(?:[\w.]*\.)?OperationSystem\.(\w+)|\((?:[\w.]*\.)?OperationSystem\)(\d+)|(\d+)', a)
    return m and (ops.get(alias.get(m.group(1), m.group(1))) if m.group(1) else int(m.group(2) or m.group(3)))
# A screen's own helper that is handed the name (082 frmPardakhtView: IsAllowed(lst, name), and isAllowedInAll(name),
# which hands it on to IsAllowed over three lists) looks up, at each call, the name and the list handed to it there.
look = r'\b(\w+)\s*\.\s*(?:FirstOrDefault|Where|Any|SingleOrDefault|Single|First|Find|Exists|Count)\s*\(\s*\(?\s*(\w+)\s*\)?\s*=>\s*\(?\s*\2\s*\.\s*Name\s*(?:\.\s*Equals\s*\(|==)\s*(' + lit + r'|[\w.]+(?:\(\))?)'
def close(s, i, b='()'):   # the index after the bracket that closes the one opened just before i
    d = 1
    while d and i < len(s): d += (s[i] == b[0]) - (s[i] == b[1]); i += 1
    return i
def uses(s, defs, memo, depth=0):   # (position, list, name) of each look-up in s, directly or through the helpers it calls
    r = [(m.start(), m.group(1), m.group(3)) for m in re.finditer(look, s)]
    for c in re.finditer(r'\b(\w+)\s*\(', s) if depth < 3 else []:
        if c.group(1) not in defs: continue
        ps, body = defs[c.group(1)]
        if body not in memo: memo[body] = uses(body, defs, memo, depth + 1)
        a = dict(zip(ps, re.findall(r'(?:' + lit + r'|\((?:[^()]|\([^()]*\))*\)|[^,()"])+', s[c.end():close(s, c.end()) - 1])))
        r += [(c.start(), a.get(l, l).strip(), a[n].strip()) for _, l, n in memo[body] if n in a]
    return r
have, wanted = {(ops[e], s or n) for e in perm_enums for n, _, s in enums[e]}, set()
for p, s in srcs.items():
    if p not in compiled: continue
    reads = [(m.start(), m.group(1), op_group(m.group(2))) for m in re.finditer(r'(\w+)\s*=\s*[^;=]*?\bGetMahdoodiatView\s*\(\s*([^,]+?)\s*,', s, re.S)]
    defs = {m.group(1): ([x.split()[-1] for x in m.group(2).split(',')], s[m.end():s.find(';', m.end()) if m.group(3) == '=>' else close(s, m.end(), '{}')])
            for m in re.finditer(r'\b(\w+)\s*\(([^()]*)\)\s*(=>|\{)', s) if re.search(r'\bstring\s+\w', m.group(2))}
    for at, lst, e in uses(s, defs, {}):
        g = [x for _, v, x in sorted(reads, key=lambda l: (l[0] > at, abs(l[0] - at))) if v == lst]
        name = op_name(e)
        if g and g[0] and name and (g[0], name) not in have: wanted.add((g[0], name))
for k, (g, name) in enumerate(sorted(wanted), 2000001):
    rows.append(f"({k}, {q(name)}, {q(name)}, {g})")
with open('database/seed/020_AmaliateSystem.sql', 'w') as o:
    o.write("-- Operations the permissions name: a group row per OperationSystem member (AS_ID NULL) and, under it, a row per\n"
            "-- member of the permission enum of the same name (ID its value, Name its doc summary or name), and the operations\n"
            "-- the screens of the build look up by name under the group they read (ID from 2000001). Generated from the sources.\n")
    for k in range(0, len(rows), 300):
        o.write("INSERT INTO AmaliateSystem (ID, Name, Sharh, AS_ID) VALUES\n" + ",\n".join(rows[k:k+300]) + ";\nGO\n")
print('amaliat rows', len(rows), 'operations', len(ops_rows))
# ---------------- forms
# The files the program builds (compiled: read above with the operations).
built = set()   # full names of classes with a part in a built file
classes = {}   # simple name -> list of (fullname, base, folder, abstract)
for path, s in srcs.items():   # the sources read above, comments dropped
    d = os.path.dirname(path)
    nss = [(m.start(), m.group(1)) for m in re.finditer(r'\bnamespace\s+([\w.]+)', s)]
    for m in re.finditer(r'((?:\b(?:public|internal|partial|abstract|sealed|static)\s+)*)class\s+(\w+)\s*(?::\s*([\w.]+))?', s):
        ns = [n for p, n in nss if p < m.start()]
        full = (ns[-1] + '.' if ns else '') + m.group(2)
        classes.setdefault(m.group(2), []).append((full, (m.group(3) or '').split('.')[-1], d, 'abstract' in m.group(1)))
        if path in compiled: built.add(full)
bases = {'Form'}
ctl_dirs = ('src/ALSARIA/Controls', 'src/ALSARIA/UserControls')
def is_form(name, depth=0, d=''):
    if name in ('frmBase', 'frmBaseNew', 'frmBaseView'): return True
    if name == 'Form': return not d.startswith(ctl_dirs)   # a plain Form of the control libraries is a dialog
    if depth > 10 or name not in classes: return False
    return any(is_form(b, depth + 1, d2) for _, b, d2, _ in classes[name] if b and b != name)
notscreen = re.compile(r'^(frmBase\w*|frmMainMenu\w*|frmStartup|frmLogin\w*|frmActivation\w*|frmSplash\w*|\w*Message\w*|Form\d*)$', re.I)
forms = collections.OrderedDict()
for name, lst in classes.items():
    for full, base, d, abstract in lst:
        if abstract or notscreen.match(name) or not base or base == name: continue
        if '.MessageForms' in full: continue
        if is_form(base, 0, d) and full not in forms: forms[full] = d
print('forms', len(forms))
# The menu folders are those of the seed: a form keeps the folder its row names; one new to the tree goes to a folder
# named for its namespace.
seed = re.findall(r"^\((\d+), (NULL|\d+), N'((?:[^']|'')*)', (?:NULL|N'(?:[^']|'')*'), (?:NULL|N'((?:[^']|'')*)'),",
                  open('database/seed/040_Places.sql', encoding='utf-8').read(), re.M)
titles = {i: t.replace("''", "'") for i, g, t, _ in seed if g == 'NULL'}
seeded = {f.replace("''", "'"): g for _, g, _, f in seed if g != 'NULL'}
group = {f: seeded.get(f) or f.rsplit('.', 1)[0] for f in forms}
folders = sorted(titles, key=int)
folders += sorted(set(group.values()) - set(folders))
# A form whose only constructors take one bool (forEdit) opens from the menu with the row's Parameter 'false:bool';
# one taking (bool forEdit, int id or code) opens as a new entry with 'false:bool;0:int'; a report taking its kind (int noegozaresh), as its first kind '1:int';
# one taking one other int (a parent's id) opens with '0:int' (none chosen).
ctors = collections.defaultdict(set)
for path, s in srcs.items():
    d = os.path.dirname(path)
    for m in re.finditer(r'\b(?:public|internal)\s+(\w+)\s*\(([^)]*)\)\s*(?::\s*(?:base|this)\s*\((?:[^()]|\([^()]*\))*\)\s*)?\{', s):
        ctors[(d, m.group(1))].add(m.group(2).strip())
# Entry screens whose constructors take a reference kind or list that the menu leaves null (all messages, receivers
# typed in; a part with no type is null, as the start, frmStartup.OpenForm, reads it), or a kind (sub-tables of Tafsili1)
given = {'frmSmsAdd': 'false:bool;0:int;null;0:int', 'frmSmsAddGroup': 'null', 'frmSmsView': 'null;0:int', 'frmSendEmailGroup': 'null', 'FrmJadvalFareeView': 'false:bool;450:int'}
# Dialogs that open only from their caller with its record: the picker of an extension DLL's domain row, the card of a
# production (FrmTolidCombinedView), the sale invoice's title line it edits (it returns the line and saves nothing), the
# tax history of an invoice (its id or its caller's list).
caller_only = {'frmSelectDllPath', 'frmKartTolidCombined', 'frmTitleItemAddForoosh', 'frmTaxTreeFlow'}
def parameter(full, d):
    name = full.rsplit('.', 1)[-1]
    lst = ctors.get((d, name), set())
    if name in given: return q(given[name])
    if name in caller_only: return None
    if not lst or '' in lst: return 'NULL'
    if any(re.fullmatch(r'(?:bool|Boolean)\s+\w+(\s*=\s*\w+)?', c) for c in lst): return q('false:bool')
    if any(re.fullmatch(r'int\s+noegozaresh', c) for c in lst): return q('1:int')   # a report of several kinds opens as its first
    if any(re.fullmatch(r'int\s+\w+(\s*=\s*\w+)?', c) for c in lst): return q('0:int')
    # else no constructor the menu can call (it takes its caller's objects or ids): a dialog that opens only from its caller
    return q('false:bool;0:int') if any(re.fullmatch(r'(?:bool|Boolean)\s+forEdit\s*,\s*int\s+(?:id|code)(\s*=\s*\w+)?', c, re.I) for c in lst) else None
params = {f: parameter(f, d) for f, d in forms.items()}
rows = []   # a folder none of whose screens is shown is hidden too
for i, d in enumerate(folders, 1):
    rows.append(f"({i}, NULL, {q(titles.get(d, d))}, NULL, NULL, 1, {int(any(group[f] == d and f in built and params[f] is not None for f in forms))}, {i}, 1518, NULL)")   # MenuType.Folder
pid = 1000
for d in folders:
    for k, full in enumerate(sorted(f for f in forms if group[f] == d), 1):
        pid += 1
        ns = full.rsplit('.', 1)[0] if '.' in full else 'ALSARIA'
        # a form the program does not build (its files left out) or that opens only from its caller keeps its row, hidden (Visible 0)
        p = params[full]
        rows.append(f"({pid}, {folders.index(d) + 1}, {q(full.rsplit('.', 1)[-1])}, {q(ns)}, {q(full)}, 1, {int(full in built and p is not None)}, {k}, 1519, {p or 'NULL'})")   # MenuType.Menu
with open('database/seed/040_Places.sql', 'w') as o:
    o.write("-- The main menu: a parent row per folder holding screens (MenuType.Folder) and a row per form class of the tree\n"
            "-- that derives from Form/frmBase/frmBaseNew/frmBaseView (MenuType.Menu), DllName its namespace and FormPath its\n"
            "-- full type name, as Controls.HIAssembly resolves them; Parameter 'false:bool' for a form with no parameterless\n"
            "-- constructor and one taking one bool, 'false:bool;0:int' (a new entry) for one taking (forEdit, id); Visible 0\n"
            "-- for a form whose files ALSARIA.csproj leaves out of the build, for a dialog that opens only from its caller and for a folder of such.\n"
            "-- Generated from the sources; titles are the class names.\n")
    for k in range(0, len(rows), 300):
        o.write("INSERT INTO Places (ID, Place_ID, Title, DllName, FormPath, IsActive, Visible, Pririty, Dom_ID_RowType, Parameter) VALUES\n" + ",\n".join(rows[k:k+300]) + ";\nGO\n")
print('places', len(rows))
